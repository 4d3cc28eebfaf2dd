/*
 * Shows the program's name and version, as the assembly gives them.
 */
using System.Windows.Forms;

namespace RalsaZa.FrmsHelp
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = "Версия " + Application.ProductVersion;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
