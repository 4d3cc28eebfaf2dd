/*
 * Builds a dialog that adds one Configdb row linking a chosen service to a database connection
 * string and query. On load it fills the service list and picks the first connection type. The
 * user can then try the connection string, or run the query, against SQL Server or PostgreSQL,
 * depending on the type chosen. The Add button then saves the four values in a new context.
 * Nothing forces the checks to run before saving.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using RalsaZa.Models;

namespace RalsaZa.FrmsProtocol
{
    public partial class AddQuery : Form
    {
        public AddQuery()
        {
            InitializeComponent();
        }

        private void AddQuery_Load(object sender, EventArgs e)
        {
            // The list is copied with ToList, so the combo box keeps its items after this context
            // is disposed when the method ends.
            using var db = new WatchDogContext();
            var services = from s in db.Servicelists
                           select s;
            comboBoxServiceID.DataSource = services.ToList();
            // SelectedValue then yields the service Id, which buttonAdd_Click casts to int for
            // Serviceid.
            comboBoxServiceID.DisplayMember = "Servicename";
            comboBoxServiceID.ValueMember = "Id";
            // Index 0 is "PSQL", the first entry in the designer's item list.
            comboBoxTypeConnect.SelectedIndex = 0;
        }

        private void buttonCheckCs_Click(object sender, EventArgs e)
        {
            // The two checks are separate ifs on the literal item text; any other value does
            // nothing.
            if ((string)comboBoxTypeConnect.SelectedItem == "SQL")
            {
                try
                {
                    // The connection is only opened to prove the string works, then disposed; any
                    // error is shown as its message.
                    using (var con = new SqlConnection(textBoxConnectionString.Text))
                    {
                        con.Open();
                        MessageBox.Show("Подключено к БД SQL");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if ((string)comboBoxTypeConnect.SelectedItem == "PSQL")
            {
                try
                {
                    using (var con = new NpgsqlConnection(textBoxConnectionString.Text))
                    {
                        con.Open();
                        MessageBox.Show("Подключено к БД Postgres");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// async void is what an event handler needs, and the awaits keep the window responsive
        /// while the database answers.
        /// </summary>
        private async void buttonCheckQuery_Click(object sender, EventArgs e)
        {
            if ((string)comboBoxTypeConnect.SelectedItem == "SQL")
            {
                try
                {
                    using (var scon = new SqlConnection(textBoxConnectionString.Text))
                    {
                        var command = new SqlCommand(textBoxQuery.Text, scon);
                        await scon.OpenAsync();
                        // This really executes the statement, so any data it changes stays
                        // changed; rows a SELECT returns are discarded.
                        await command.ExecuteNonQueryAsync();
                        MessageBox.Show("Запрос успешно выполнен");
                    }
                }
                catch (Exception Err)
                {
                    MessageBox.Show(Err.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if ((string)comboBoxTypeConnect.SelectedItem == "PSQL")
            {
                try
                {
                    using (var scon = new NpgsqlConnection(textBoxConnectionString.Text))
                    {
                        var command = new NpgsqlCommand(textBoxQuery.Text, scon);
                        await scon.OpenAsync();
                        await command.ExecuteNonQueryAsync();
                        MessageBox.Show("Запрос успешно выполнен");
                    }
                }
                catch (Exception Err)
                {
                    MessageBox.Show(Err.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Typeconnect stores the combo text ("PSQL" or "SQL") as is, so readers of Configdb
            // must compare against those exact strings.
            Configdb cd = new()
            {
                Serviceid=(int)comboBoxServiceID.SelectedValue,
                Typeconnect = (string)comboBoxTypeConnect.SelectedItem,
                Connectionstring = textBoxConnectionString.Text,
                Query = textBoxQuery.Text
            };          
            using (var db=new WatchDogContext())
            {
                
                // Whatever is typed is saved, checked or not; the button's OK DialogResult then
                // closes the dialog.
                db.Add(cd);
                db.SaveChanges();
            }
        }
    }
}
