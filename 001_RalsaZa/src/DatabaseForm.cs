/*
 * A Windows Forms window whose Dispose override only forwards to Form.
 */
using System.Windows.Forms;

namespace RalsaZa
{
    public class DatabaseForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
