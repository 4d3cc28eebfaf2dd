/*
 * A Windows Forms window that only passes Dispose to Form.
 */
using System.Windows.Forms;

namespace RalsaZa.FrmsHelp
{
    public class About : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
