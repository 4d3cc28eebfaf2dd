/*
 * Adds a watched service: its name, check period in milliseconds and type (0 Windows service,
 * 1 IIS site, the order of the type list), with the state row that the watchers update.
 */
using System;
using System.Windows.Forms;
using RalsaZa.Models;
using RalsaZa.Properties;

namespace RalsaZa.FrmsServices
{
    public partial class AddService : Form
    {
        public AddService()
        {
            InitializeComponent();
            comboBoxTypeService.SelectedIndex = 0;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBoxServiceName.Text))
            {
                MessageBox.Show("Введите название службы", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            Servicelist sl = new()
            {
                Servicename = textBoxServiceName.Text.Trim(),
                Periodcheck = (int)numericUpDownPeriod.Value,
                Typeservce = comboBoxTypeService.SelectedIndex
            };
            using var db = new WatchDogContext();
            db.Add(sl);
            db.SaveChanges();
            db.Add(new Servicestate { Serviceid = sl.Id });
            db.SaveChanges();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
