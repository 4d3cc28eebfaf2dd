using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using RalsaZa.Connections;
using RalsaZa.FrmsProtocol;
using Xunit;
using static RalsaZa.Tests.Helpers;

namespace RalsaZa.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; exchlog is the
        /// table that the checked queries insert into and read from.
        /// </summary>
        public ProtocolTests() => Scalar("create table if not exists exchlog (name text)");

        [Fact]
        public void ProtocolShowsQueryRowsAndOpensAddAndDelete()
        {
            string name = Unique("proto");
            int id = AddService(name, 0);
            // Writing the row straight into configdb with isqueryok true lets the grid's Тип and
            // Выполнен columns be checked without going through AddQuery.
            Scalar($"insert into configdb (serviceid, typeconnect, query, isqueryok) values ({id}, 'PSQL', 'select 1', true)");
            using var form = new ProtocolExch();
            form.Show();
            var row = Row(form, "dataGridViewQueries", name);
            Assert.Equal("PSQL", row.Cells["Тип"].Value);
            Assert.Equal(true, row.Cells["Выполнен"].Value);
            // The Select is lazy, so the two buttons are clicked only when Assert.Equal enumerates
            // it, Add first and then Delete; a button that shows no dialog yields null and fails
            // the comparison.
            var opened = new[] { "buttonAdd", "buttonDelete" }.Select(b => Dialog(Find<Button>(form, b).PerformClick).form?.GetType());
            Assert.Equal(new[] { typeof(AddQuery), typeof(DeleteQuery) }, opened);
        }

        [Theory]
        [InlineData("PSQL", "Подключено к БД Postgres")]
        [InlineData("SQL", "Подключено к БД SQL")]
        public void AddQueryChecksConnectionAndQueryThenSavesTheRow(string type, string connected)
        {
            string name = Unique("q"), cs = type == "SQL" ? SqlServer : Db, query = $"insert into exchlog values ('{name}')";
            int id = AddService(name, 0);
            using var form = new AddQuery();
            form.Show();
            Find<ComboBox>(form, "comboBoxServiceID").SelectedValue = id;
            Find<ComboBox>(form, "comboBoxTypeConnect").SelectedItem = type;
            Find<TextBox>(form, "textBoxConnectionString").Text = cs;
            Find<TextBox>(form, "textBoxQuery").Text = query;
            Assert.Contains(connected, Dialog(Find<Button>(form, "buttonCheckCs").PerformClick).text);
            Assert.Contains("Запрос успешно выполнен", Dialog(Find<Button>(form, "buttonCheckQuery").PerformClick).text);
            // Checking the query has really run it once; count(*) comes back as a bigint, hence
            // 1L.
            Assert.Equal(1L, Scalar($"select count(*) from exchlog where name = '{name}'"));
            Find<Button>(form, "buttonAdd").PerformClick();
            Assert.Equal($"{type}|{cs}|{query}", Scalar($"select typeconnect || '|' || connectionstring || '|' || query from configdb where serviceid = {id}"));

            Find<TextBox>(form, "textBoxQuery").Text = "insert into nosuchtable values (1)";
            Assert.Contains("nosuchtable", Dialog(Find<Button>(form, "buttonCheckQuery").PerformClick).text);
            // The port is one with no expected server, and the one-second timeout makes the
            // failure quick.
            Find<TextBox>(form, "textBoxConnectionString").Text = type == "SQL" ? "Server=localhost,14339;Connect Timeout=1" : "Host=localhost;Port=5439;Timeout=1";
            Assert.Contains("Ошибка", Dialog(Find<Button>(form, "buttonCheckCs").PerformClick).text);
        }

        [Fact]
        public void DeleteQueryRemovesTheChosenRow()
        {
            int id = AddService(Unique("dq"), 0);
            // With two queries for one service, choosing the smaller idconnect picks 'select 1',
            // so only 'select 2' should survive the delete.
            Scalar($"insert into configdb (serviceid, typeconnect, query) values ({id}, 'PSQL', 'select 1'), ({id}, 'PSQL', 'select 2')");
            int first = Convert.ToInt32(Scalar($"select min(idconnect) from configdb where serviceid = {id}"));
            using var form = new DeleteQuery();
            form.Show();
            Find<ComboBox>(form, "comboBoxQuery").SelectedValue = first;
            Assert.Equal("select 1", Find<ListBox>(form, "listBoxQuery").Text);
            Find<Button>(form, "buttonDelete").PerformClick();
            Assert.Equal("select 2", Scalar($"select string_agg(query, ',') from configdb where serviceid = {id}"));
        }

        [Fact]
        public void ConfiguredQueriesReadOrWriteAndFailWithTheServersError()
        {
            Assert.True(new SqlConf { ConnectionString = SqlServer, Query = "select name from exchlog" }.ExecQuery(4));
            Assert.True(new PsqlConf { ConnectionString = Db, Query = "delete from exchlog where name = 'none'" }.ExecQuery(4));
            Assert.Throws<SqlException>(() => new SqlConf { ConnectionString = SqlServer, Query = "select * from nosuchtable" }.ExecQuery(1));
            Assert.Throws<PostgresException>(() => new PsqlConf { ConnectionString = Db, Query = "update nosuchtable set a = 1" }.ExecQuery(1));
        }
    }
}
