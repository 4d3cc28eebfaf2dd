/*
 * A plain Windows Forms window that adds nothing to Form; Dispose hands straight back to the base
 * implementation.
 */
using RalsaZa.Models;
using RalsaZa.Processes;
using System.Windows.Forms;

namespace RalsaZa.FrmsServiceWD
{
    public class LaunchWinService : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
