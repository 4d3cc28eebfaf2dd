/*
 * Shows, read-only, the licence terms that ship beside the program in LicenseTerms.txt.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RalsaZa.FrmsHelp
{
    public partial class LicenseTerms : Form
    {
        public LicenseTerms()
        {
            InitializeComponent();
            textBoxTerms.Text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenseTerms.txt"));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
