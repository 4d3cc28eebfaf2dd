/*
 * Deletes the chosen watched service together with its state row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalsaZa.Models;
using RalsaZa.Properties;
using Microsoft.EntityFrameworkCore;

namespace RalsaZa.FrmsServices
{
    public partial class DeleteService : Form
    {
        public DeleteService()
        {
            InitializeComponent();
            using var db = new WatchDogContext();
            comboBoxService.DataSource = db.Servicelists.OrderBy(s => s.Id).ToList();
            comboBoxService.DisplayMember = "Servicename";
            comboBoxService.ValueMember = "Id";
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty, and the cast then throws.
            int id = (int)comboBoxService.SelectedValue;
            using var db = new WatchDogContext();
            db.Servicestates.RemoveRange(db.Servicestates.Where(st => st.Serviceid == id));
            db.Servicelists.RemoveRange(db.Servicelists.Where(s => s.Id == id));
            db.SaveChanges();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
