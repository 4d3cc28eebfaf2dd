/*
 * Drives the service screens as a user would and checks their effect on the servicelist and
 * servicestate tables. Services are created through Helpers.AddService with unique names, so rows
 * left behind by earlier tests do not clash. Every grid check finds its row by the service name in
 * the Служба column.
 */
using System.Linq;
using System.Windows.Forms;
using RalsaZa.FrmsServices;
using RalsaZa.FrmsServiceWD;
using RalsaZa.FrmsStateSevices;
using Xunit;
using static RalsaZa.Tests.Helpers;

namespace RalsaZa.Tests
{
    public class ServicesTests
    {
        [Fact]
        public void ServiceListShowsRowsAndOpensItsFourScreens()
        {
            string name = Unique("list");
            // Type index 1 is the entry that the grid shows as Сайт IIS; the period of 3000 is
            // checked back as an int cell value.
            AddService(name, 1, 3000);
            using var form = new ServiceMainConfig();
            form.Show();
            var row = Row(form, "dataGridViewServices", name);
            Assert.Equal(3000, row.Cells["Период"].Value);
            Assert.Equal("Сайт IIS", row.Cells["Тип"].Value);
            var opened = new[] { "buttonAdd", "buttonDelete", "buttonWinService", "buttonWebService" }
                .Select(b => Dialog(Find<Button>(form, b).PerformClick).form?.GetType());
            Assert.Equal(new[] { typeof(AddService), typeof(DeleteService), typeof(LaunchWinService), typeof(LaunchWebService) }, opened);
        }

        [Fact]
        public void AddServiceSavesTheServiceAndItsStateRowAndRefusesAnEmptyName()
        {
            string name = Unique("add");
            int id = AddService(name, 1, 1500);
            Assert.Equal(1500, Scalar($"select periodcheck from servicelist where id = {id}"));
            // The combo box index is what ends up stored in typeservce.
            Assert.Equal(1, Scalar($"select typeservce from servicelist where id = {id}"));
            Assert.Equal(false, Scalar($"select found from servicelist where id = {id}"));
            // Adding a service must also create exactly one state row for it.
            Assert.Equal(1L, Scalar($"select count(*) from servicestate where serviceid = {id}"));

            // The count is taken first so the refused add can be shown to leave servicelist
            // unchanged.
            long before = (long)Scalar("select count(*) from servicelist");
            using var form = new AddService();
            form.Show();
            // A name of spaces alone is treated as empty and must bring up the prompt rather than
            // save.
            Find<TextBox>(form, "textBoxServiceName").Text = "  ";
            Assert.Contains("Введите название службы", Dialog(Find<Button>(form, "buttonAdd").PerformClick).text);
            Assert.Equal(before, Scalar("select count(*) from servicelist"));
        }

        [Fact]
        public void DeleteServiceRemovesTheChosenServiceAndItsState()
        {
            // A second service is kept so the test can show that deleting one removes only that
            // service's state row.
            int keep = AddService(Unique("keep"), 0), id = AddService(Unique("del"), 0);
            using var form = new DeleteService();
            form.Show();
            Find<ComboBox>(form, "comboBoxService").SelectedValue = id;
            Find<Button>(form, "buttonDelete").PerformClick();
            Assert.Equal(0L, Scalar($"select count(*) from servicelist where id = {id}"));
            Assert.Equal(0L, Scalar($"select count(*) from servicestate where serviceid = {id}"));
            Assert.Equal(1L, Scalar($"select count(*) from servicestate where serviceid = {keep}"));
        }

        [Fact]
        public void StatesScreenShowsTheStateRows()
        {
            string name = Unique("state");
            int id = AddService(name, 0);
            // The state row is set directly, so the screen is checked only for showing what the
            // table holds.
            Scalar($"update servicestate set statestr = 'Running', stateint = 4 where serviceid = {id}");
            using var form = new StatesServices();
            form.Show();
            var row = Row(form, "dataGridViewStates", name);
            Assert.Equal("Running", row.Cells["Состояние"].Value);
            Assert.Equal(4, row.Cells["Код"].Value);
        }
    }
}
