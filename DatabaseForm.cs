/*
 * Shows the connection string of the program's own database and saves an edited one in the user
 * settings; every WatchDogContext made after that connects with it.
 */
using System;
using System.Windows.Forms;
using RalsaZa.Properties;

namespace RalsaZa
{
    public partial class DatabaseForm : Form
    {
        public DatabaseForm()
        {
            InitializeComponent();
            textBoxConnectionString.Text = Settings.Default.ConnectionString;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Settings.Default.ConnectionString = textBoxConnectionString.Text;
            Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
