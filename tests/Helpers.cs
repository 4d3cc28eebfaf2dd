using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using RalsaZa.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalsaZa.Tests
{
    /// <summary>
    /// The test database (WATCHDOG_DB, else the local one that .ci/run makes from schema.sql), and
    /// the windows and message boxes that the program opens as dialogs.
    /// </summary>
    static class Helpers
    {
        public static readonly string Db = Environment.GetEnvironmentVariable("WATCHDOG_DB")
            ?? "Host=localhost;Username=watchdog;Password=watchdog;Database=watchdog";

        /// <summary>The SQL Server stand-in that .ci/run starts (WATCHDOG_SQLSERVER, else port 14330 here).</summary>
        public static readonly string SqlServer = Environment.GetEnvironmentVariable("WATCHDOG_SQLSERVER")
            ?? "Server=localhost,14330;User Id=sa;Password=sa;Encrypt=false";

        static Helpers()
        {
            Settings.Default.ConnectionString = Db;
        }

        public static object Scalar(string sql)
        {
            Settings.Default.ConnectionString = Db;
            using var cnn = new NpgsqlConnection(Db);
            cnn.Open();
            return new NpgsqlCommand(sql, cnn).ExecuteScalar();
        }

        /// <summary>Adds a service through AddService, as the user does, and returns its id.</summary>
        public static int AddService(string name, int type, int period = 200)
        {
            using var form = new FrmsServices.AddService();
            form.Show();
            Find<TextBox>(form, "textBoxServiceName").Text = name;
            Find<NumericUpDown>(form, "numericUpDownPeriod").Value = period;
            Find<ComboBox>(form, "comboBoxTypeService").SelectedIndex = type;
            Find<Button>(form, "buttonAdd").PerformClick();
            return Convert.ToInt32(Scalar($"select max(id) from servicelist where servicename = '{name}'"));
        }

        /// <summary>The row of a screen's grid whose column Служба holds the name.</summary>
        public static DataGridViewRow Row(Form form, string grid, string name) =>
            Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Служба"].Value == name);

        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Runs open, closes the first dialog it shows, and returns it; a message box is returned
        /// as the text of its strings, since it is the runtime's own form.
        /// </summary>
        public static (Form form, string text) Dialog(Action open)
        {
            Form shown = null;
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (shown == null) return;
                timer.Stop();
                text = shown.Text + "|" + string.Join("|", shown.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(shown)));
                shown.Close();
            };
            timer.Start();
            open();
            for (int i = 0; i < 200 && shown == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            timer.Stop();
            return (shown, text);
        }

        public static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Thread.Sleep(100);
            Assert.True(done());
        }
    }
}
