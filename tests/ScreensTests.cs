/*
 * Checks that the main menu opens each screen in order, that the database screen persists the
 * connection string the EF context then uses, and that the help screens show the product details
 * and the shipped terms.
 */
using System.IO;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Windows.Forms;
using RalsaZa.FrmsHelp;
using RalsaZa.FrmsProtocol;
using RalsaZa.FrmsServices;
using RalsaZa.FrmsServiceWD;
using RalsaZa.FrmsStateSevices;
using RalsaZa.Models;
using RalsaZa.Properties;
using Xunit;
using static RalsaZa.Tests.Helpers;

namespace RalsaZa.Tests
{
    public class ScreensTests
    {
        [Fact]
        public void MainFormMenuOpensEveryScreen()
        {
            // Called for its side effect: Scalar sets the settings connection string to the test
            // database before the main form and its screens read it.
            Scalar("select 1");
            using var main = new MainForm();
            main.Show();
            // Top menu items that have drop-downs are replaced by their children, which gives six
            // items in the order asserted below.
            var items = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(i => i.DropDownItems.Count > 0 ? i.DropDownItems.Cast<ToolStripMenuItem>() : new[] { i });
            var opened = items.Select(i => Dialog(i.PerformClick).form?.GetType()).ToList();
            Assert.Equal(new[] { typeof(DatabaseForm), typeof(ServiceMainConfig), typeof(StatesServices),
                typeof(ProtocolExch), typeof(About), typeof(LicenseTerms) }, opened);
        }

        [Fact]
        public void DatabaseFormSavesTheConnectionStringThatTheContextUses()
        {
            string other = Db + ";Application Name=watchdog-test";
            using var form = new DatabaseForm();
            form.Show();
            Assert.Equal(Db, Find<TextBox>(form, "textBoxConnectionString").Text);
            Find<TextBox>(form, "textBoxConnectionString").Text = other;
            Find<Button>(form, "buttonSave").PerformClick();
            // Reload reads back what Save stored, so the context below sees the persisted value
            // rather than the one in memory.
            Settings.Default.Reload();
            using (var db = new WatchDogContext())
                Assert.Contains("watchdog-test", db.Database.GetDbConnection().ConnectionString);
            // Restores the test database string so that later tests, which share these settings,
            // are not left pointing at the altered one.
            Settings.Default.ConnectionString = Db;
            Settings.Default.Save();
        }

        [Fact]
        public void HelpScreensShowNameVersionAndShippedTerms()
        {
            using var about = new About();
            Assert.Contains("WatchDog", Find<Label>(about, "labelProduct").Text);
            Assert.Contains("1.0.0", Find<Label>(about, "labelVersion").Text);
            using var terms = new LicenseTerms();
            Assert.Equal(File.ReadAllText("LicenseTerms.txt"), Find<TextBox>(terms, "textBoxTerms").Text);
        }
    }
}
