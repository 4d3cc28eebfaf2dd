/*
 * A Windows Forms window that only forwards Dispose to its base Form.
 */
using RalsaZa.FrmsServices;
using RalsaZa.Models;
using System.Windows.Forms;

namespace RalsaZa.FrmsProtocol
{
    public class AddQuery : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
