/*
 * A Windows Forms window with no members beyond a Dispose that calls the base.
 */
using System.Windows.Forms;

namespace RalsaZa.FrmsStateSevices
{
    public class StatesServices : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
