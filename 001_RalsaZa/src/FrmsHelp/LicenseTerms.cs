/*
 * A Windows Forms window whose Dispose simply defers to Form.
 */
using System.Windows.Forms;

namespace RalsaZa.FrmsHelp
{
    public class LicenseTerms : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
