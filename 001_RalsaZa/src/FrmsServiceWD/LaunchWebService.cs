/*
 * A plain Windows Forms window that adds nothing to Form; its Dispose override just passes through
 * to the base.
 */
using RalsaZa.Models;
using RalsaZa.Processes;
using System.Windows.Forms;

namespace RalsaZa.FrmsServiceWD
{
    public class LaunchWebService : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
