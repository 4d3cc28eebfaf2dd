/*
 * Lists the watched services and opens the screens that add and delete them and that start
 * watching Windows services and IIS sites; the list is read again when one of them closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalsaZa.FrmsServiceWD;
using RalsaZa.Models;

namespace RalsaZa.FrmsServices
{
    public partial class ServiceMainConfig : Form
    {
        public ServiceMainConfig()
        {
            InitializeComponent();
            LoadServices();
        }

        private void LoadServices()
        {
            using var db = new WatchDogContext();
            // ToList runs the query before the context is disposed at the end of the method. The
            // names of the anonymous properties become the column headers. Тип shows "Служба
            // Windows" only for 0 and "Сайт IIS" for any other value, so 1 and 2 both read as IIS
            // sites.
            dataGridViewServices.DataSource = (from s in db.Servicelists
                                               orderby s.Id
                                               select new
                                               {
                                                   Код = s.Id,
                                                   Служба = s.Servicename,
                                                   Период = s.Periodcheck,
                                                   Тип = s.Typeservce == 0 ? "Служба Windows" : "Сайт IIS",
                                                   Найдена = s.Found
                                               }).ToList();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so the grid is reloaded after any add or
        /// delete it made. It is reloaded even when nothing changed.
        /// </summary>
        private void OpenAndReload(Form form)
        {
            form.ShowDialog(this);
            LoadServices();
        }

        private void buttonAdd_Click(object sender, EventArgs e) => OpenAndReload(new AddService());

        private void buttonDelete_Click(object sender, EventArgs e) => OpenAndReload(new DeleteService());

        /// <summary>
        /// Watchers started in this dialog are kept in a static list, so they go on checking after
        /// it closes and the list is reloaded.
        /// </summary>
        private void buttonWinService_Click(object sender, EventArgs e) => OpenAndReload(new LaunchWinService());

        private void buttonWebService_Click(object sender, EventArgs e) => OpenAndReload(new LaunchWebService());

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
