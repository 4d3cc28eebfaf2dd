/*
 * Shows the last recorded state of each watched service.
 */
using System.Linq;
using System.Windows.Forms;
using RalsaZa.Models;

namespace RalsaZa.FrmsStateSevices
{
    public partial class StatesServices : Form
    {
        public StatesServices()
        {
            InitializeComponent();
            using var db = new WatchDogContext();
            // The inner join shows only state rows whose service still exists, and a service
            // without a state row is left out. A service with several state rows appears once per
            // row. ToList reads the rows before the context is disposed.
            dataGridViewStates.DataSource = (from st in db.Servicestates
                                             join s in db.Servicelists on st.Serviceid equals s.Id
                                             orderby s.Id
                                             select new
                                             {
                                                 Служба = s.Servicename,
                                                 Состояние = st.Statestr,
                                                 Код = st.Stateint,
                                                 Обновлено = st.Lastupdate
                                             }).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
