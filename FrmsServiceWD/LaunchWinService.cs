/*
 * Lists the services of type 0 (Windows service) and starts watching the chosen one with WindowsService; the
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
    public partial class LaunchWinService : Form
    {
        private static readonly List<WindowsService> Watchers = new();

        public LaunchWinService()
        {
            InitializeComponent();
            using var db = new WatchDogContext();
            comboBoxService.DataSource = db.Servicelists.Where(s => s.Typeservce == 0).OrderBy(s => s.Id).ToList();
            comboBoxService.DisplayMember = "Servicename";
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (comboBoxService.SelectedItem is Servicelist s)
            {
                WindowsService watcher = new(s.Servicename, s.Periodcheck, s.Id);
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
