/*
 * Shows the configured queries with the outcome and time of their last run, and opens AddQuery
 * and DeleteQuery; the list is read again when one of them closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalsaZa.FrmsServices;
using RalsaZa.Models;

namespace RalsaZa.FrmsProtocol
{
    public partial class ProtocolExch : Form
    {
        /// <summary>
        /// The grid is filled once here and again after each dialog closes, so it shows what the
        /// database held at that moment rather than updating live.
        /// </summary>
        public ProtocolExch()
        {
            InitializeComponent();
            LoadQueries();
        }

        /// <summary>
        /// Each query is matched to its service name by a subquery on Serviceid. FirstOrDefault
        /// leaves Служба empty when no service has that id, so such a query still shows. The
        /// anonymous property names become the grid's column headers. ToList runs the query before
        /// the context is disposed, because a query left deferred would fail when the grid read it.
        /// </summary>
        private void LoadQueries()
        {
            using var db = new WatchDogContext();
            dataGridViewQueries.DataSource = (from c in db.Configdbs
                                              orderby c.Idconnect
                                              select new
                                              {
                                                  Код = c.Idconnect,
                                                  Служба = db.Servicelists.Where(s => s.Id == c.Serviceid).Select(s => s.Servicename).FirstOrDefault(),
                                                  Тип = c.Typeconnect,
                                                  Запрос = c.Query,
                                                  Выполнен = c.Isqueryok,
                                                  Обновлено = c.Lastupdate
                                              }).ToList();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the reload below sees its changes. The
            // reload runs however the dialog was closed.
            new AddQuery().ShowDialog(this);
            LoadQueries();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            new DeleteQuery().ShowDialog(this);
            LoadQueries();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
