/*
 * A Windows Forms window with no behavior of its own: its Dispose override simply calls the base
 * Form.
 */
using RalsaZa.Models;
using RalsaZa.Properties;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace RalsaZa.FrmsServices
{
    public class DeleteService : Form
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
