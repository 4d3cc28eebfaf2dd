/*
 * The main window: its menu opens the database settings, the services, their states, the
 * exchange protocol and the help screens, each as a dialog.
 */
using System;
using System.Windows.Forms;
using RalsaZa.FrmsHelp;
using RalsaZa.FrmsProtocol;
using RalsaZa.FrmsServices;
using RalsaZa.FrmsStateSevices;

namespace RalsaZa
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void toolStripMenuItemDatabase_Click(object sender, EventArgs e) => new DatabaseForm().ShowDialog(this);

        private void toolStripMenuItemServices_Click(object sender, EventArgs e) => new ServiceMainConfig().ShowDialog(this);

        private void toolStripMenuItemStates_Click(object sender, EventArgs e) => new StatesServices().ShowDialog(this);

        private void toolStripMenuItemProtocol_Click(object sender, EventArgs e) => new ProtocolExch().ShowDialog(this);

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e) => new About().ShowDialog(this);

        private void toolStripMenuItemLicense_Click(object sender, EventArgs e) => new LicenseTerms().ShowDialog(this);

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
