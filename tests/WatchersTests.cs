/*
 * Tests that both launch screens watch a service by name, store its state and run its configured
 * queries. The service states come from two temporary text files, one per screen type, each
 * holding lines of the form name=state. Each test registers a uniquely named service through the
 * helpers and launches its screen. It then polls the database until the expected rows appear. One
 * case covers a name absent from the files, which must show a message and be marked not found.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Npgsql;
using RalsaZa.FrmsServiceWD;
using Xunit;
using static RalsaZa.Tests.Helpers;

namespace RalsaZa.Tests
{
    /// <summary>
    /// Watching through LaunchWinService and LaunchWebService, with the stand-ins' state files.
    /// </summary>
    public class WatchersTests
    {
        /// <summary>
        /// Both files are shared by every test in the class, so each test writes only its own
        /// uniquely named line.
        /// </summary>
        static readonly string Services = Path.GetTempFileName(), Sites = Path.GetTempFileName();

        /// <summary>
        /// Runs once before any test instance exists, so the variables are set before any screen is
        /// launched.
        /// </summary>
        static WatchersTests()
        {
            Environment.SetEnvironmentVariable("WATCHDOG_SERVICES", Services);
            Environment.SetEnvironmentVariable("WATCHDOG_SITES", Sites);
        }

        /// <summary>
        /// Runs before every test, so exchlog exists before any configured query inserts into it.
        /// </summary>
        public WatchersTests() => Scalar("create table if not exists exchlog (name text)");

        /// <summary>Starts watching the named service from its launch screen; returns the message shown, if one is expected.</summary>
        static string Launch(int type, string name, bool message)
        {
            using Form form = type == 0 ? new LaunchWinService() : new LaunchWebService();
            form.Show();
            var combo = Find<ComboBox>(form, "comboBoxService");
            combo.SelectedIndex = combo.FindStringExact(name);
            var start = Find<Button>(form, "buttonStart");
            // With message set, the click goes through Dialog and the shown text is returned
            // instead of null.
            if (message) return Dialog(start.PerformClick).text;
            start.PerformClick();
            return null;
        }

        [Theory]
        [InlineData(0, "Running", 4, "Stopped", 1, false)]
        [InlineData(1, "Started", 1, "Stopped", 3, false)]
        [InlineData(0, "Running", 4, "Stopped", 1, true)]
        [InlineData(1, "Started", 1, "Stopped", 3, true)]
        public void EachStateChangeIsStoredAndRunsTheConfiguredQueries(int type, string first, int firstInt, string second, int secondInt, bool busy)
        {
            // Type 0 reads the services file and type 1 reads the sites file.
            string name = Unique("watch"), file = type == 0 ? Services : Sites;
            File.AppendAllText(file, $"{name}={first}\n");
            int id = AddService(name, type);
            // Doubled quotes escape the inner literal, so each stored query inserts name-psql or
            // name-sql.
            Scalar($"insert into configdb (serviceid, typeconnect, connectionstring, query) values " +
                $"({id}, 'PSQL', '{Db}', 'insert into exchlog values (''{name}-psql'')'), " +
                $"({id}, 'SQL', '{SqlServer}', 'insert into exchlog values (''{name}-sql'')')");
            if (busy)
            {
                // configdb stays locked for two seconds, so loading the queries outlasts the first tick.
                var cnn = new NpgsqlConnection(Db);
                cnn.Open();
                new NpgsqlCommand("begin; lock table configdb", cnn).ExecuteNonQuery();
                // The commit after 2000 ms releases the lock and closes this connection.
                Task.Delay(2000).ContinueWith(_ => { new NpgsqlCommand("commit", cnn).ExecuteNonQuery(); cnn.Dispose(); });
            }
            Launch(type, name, false);
            // The found flag is checked straight after the click, without waiting.
            Assert.Equal(true, Scalar($"select found from servicelist where id = {id}"));
            WaitFor(() => Equals(Scalar($"select stateint from servicestate where serviceid = {id}"), firstInt));
            Assert.Equal(first, Scalar($"select statestr from servicestate where serviceid = {id}"));
            // Both configured queries must end up flagged as succeeded and timestamped.
            WaitFor(() => Equals(Scalar($"select count(*) from configdb where serviceid = {id} and isqueryok and lastupdate is not null"), 2L));

            // The whole file is rewritten through a side file, so other tests' lines are kept.
            File.WriteAllText(file + ".new", File.ReadAllText(file).Replace($"{name}={first}", $"{name}={second}"));
            File.Replace(file + ".new", file, null);
            WaitFor(() => Equals(Scalar($"select stateint from servicestate where serviceid = {id}"), secondInt));
            // Each query runs once per state change, so two changes times two queries gives 4
            // rows.
            WaitFor(() => Equals(Scalar($"select count(*) from exchlog where name like '{name}-%'"), 4L));
            Assert.Equal(2L, Scalar($"select count(*) from exchlog where name = '{name}-sql'"));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void AnUnknownNameIsMarkedNotFound(int type)
        {
            string name = Unique("missing");
            int id = AddService(name, type);
            Assert.Contains("Служба не найдена", Launch(type, name, true));
            // The name was registered but never written to a state file, so found ends up false.
            Assert.Equal(false, Scalar($"select found from servicelist where id = {id}"));
        }
    }
}
