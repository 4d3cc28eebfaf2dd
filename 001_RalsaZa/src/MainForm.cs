/*
 * A bare Windows Forms window; disposal simply defers to the base Form.
 */
using System.Windows.Forms;

namespace RalsaZa
{
    public class MainForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
