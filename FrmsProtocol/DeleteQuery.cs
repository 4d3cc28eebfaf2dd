/*
 * Lists saved Configdb rows, showing each row's Idconnect in the combo box and its query text in
 * the list box. It deletes the row whose Idconnect is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalsaZa.Models;

namespace RalsaZa.FrmsProtocol
{
    public partial class DeleteQuery : Form
    {
        public DeleteQuery()
        {
            InitializeComponent();
        }
        
        private void DeleteQuery_Load(object sender, EventArgs e)
        {
            using var db = new WatchDogContext();
            var cfg = from q in db.Configdbs
                      select q;
            // Both controls share this BindingSource, so choosing an Idconnect moves the list box
            // to the same row's query.
            BindingSource bind = new();
            bind.DataSource = cfg.ToList();
            comboBoxQuery.DataSource = bind;
            comboBoxQuery.DisplayMember = "Idconnect";
            comboBoxQuery.ValueMember = "Idconnect";
            if (comboBoxQuery.Items.Count > 0)
                comboBoxQuery.SelectedIndex = 0;

            listBoxQuery.DataSource = bind;
            listBoxQuery.DisplayMember = "Query";
            
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is selected, and there is nothing to delete.
            if (comboBoxQuery.SelectedValue == null) return;
            using var db = new WatchDogContext();
            // The row is looked up again in a new context, because the loaded objects belonged to
            // the context disposed after Load.
            var removequery = db.Configdbs.Where(q => q.Idconnect == (int)comboBoxQuery.SelectedValue).First();
            db.Remove(removequery);
            db.SaveChanges();
        }
    }
}
