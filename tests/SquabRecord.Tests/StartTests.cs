/*
 * Startup checks: a new database passes the 2.5 version check and opens the main window on seven
 * tabs, and a database file that is gone is reported in a message box rather than opened.
 */
using System.IO;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewDatabaseOpensAtVersion25AndShowsTheMainWindow()
        {
            TestDatabase.Create();
            Assert.True(DBUpdater.CheckVersion("2.5"));
            using (MainForm form = UI.OpenMain(null))
            {
                TabControl tabs = UI.Find<TabControl>(form, "tabControlApp");
                Assert.Equal(7, tabs.TabPages.Count);
            }
        }

        [Fact]
        public void MissingDatabaseFileIsReportedAndNotOpened()
        {
            TestDatabase.Create();
            // The connection is closed before the delete so the open file is not held by it.
            DB.CloseConnection();
            File.Delete("SquabDatabase.s3db");
            // Starting true makes the assertion show that OpenConnection itself returned false. OK
            // answers the box, and texts[0] keeps its text.
            bool opened = true;
            var texts = UI.Modal(() => opened = DB.OpenConnection(), UI.Answer(DialogResult.OK));
            Assert.False(opened);
            Assert.Contains("SquabDatabase.s3db not found!", texts[0]);
        }
    }
}
