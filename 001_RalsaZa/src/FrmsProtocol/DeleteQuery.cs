/*
 * A Windows Forms window whose Dispose override calls the base.
 */
using RalsaZa.Models;
using System.Windows.Forms;

namespace RalsaZa.FrmsProtocol
{
    public class DeleteQuery : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
