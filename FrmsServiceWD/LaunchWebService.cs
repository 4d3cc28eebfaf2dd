/*
 * Lists the services of type 1 (IIS site) and starts watching the chosen one with WebService; the
 * watchers stay referenced while the program runs, so their timers go on after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalsaZa.Models;
using RalsaZa.Processes;

namespace RalsaZa.FrmsServiceWD
{
    public partial class LaunchWebService : Form
    {
        private static readonly List<WebService> Watchers = new();

        public LaunchWebService()
        {
            InitializeComponent();
            using var db = new WatchDogContext();
            comboBoxService.DataSource = db.Servicelists.Where(s => s.Typeservce == 1).OrderBy(s => s.Id).ToList();
            comboBoxService.DisplayMember = "Servicename";
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (comboBoxService.SelectedItem is Servicelist s)
            {
                WebService watcher = new(s.Servicename, s.Periodcheck, s.Id);
                watcher.RunDiagnostics();
                Watchers.Add(watcher);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
