/*
 * A Windows Forms window whose only member passes Dispose to Form.
 */
using RalsaZa.FrmsServices;
using System.Windows.Forms;

namespace RalsaZa.FrmsProtocol
{
    public class ProtocolExch : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
