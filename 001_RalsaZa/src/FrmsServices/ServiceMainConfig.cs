/*
 * A Windows Forms window whose only member forwards Dispose to Form.
 */
using System.Windows.Forms;
using RalsaZa.FrmsServiceWD;

namespace RalsaZa.FrmsServices
{
    public class ServiceMainConfig : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
