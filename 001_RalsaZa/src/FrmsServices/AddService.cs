/*
 * A Windows Forms window whose only member passes Dispose through to Form.
 */
using RalsaZa.Models;
using RalsaZa.Properties;
using System.Windows.Forms;

namespace RalsaZa.FrmsServices
{
    public class AddService : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
