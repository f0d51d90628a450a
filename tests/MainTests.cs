/*
 * Tests the main form: startup through Program.Main, exit, the clock, the event timer switch,
 * dismissing calls, call records and reset. Start runs Main by reflection and hands the visible
 * Form1 to a callback through Ui.Answer. The callback must close or exit the form, or Main never
 * returns. The other tests build Form1 directly and answer its message boxes with Ui.Boxes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fireGTA.Tests
{
    public class MainTests : FireTest
    {
        static void Start(Action<Form1> use)
        {
            // Main blocks in its message loop until Form1 closes, so Answer's timer reaches the
            // form from inside that loop.
            Ui.Answer("Form1", main => use((Form1)main), () => Ui.Call(typeof(Program), "Main"));
        }

        [Fact]
        public void Start_OpensMainWithItsButtonsTreeAndTimeBox()
        {
            // Values are captured inside the callback and checked after Main has returned.
            string[] buttons = null;
            string root = null;
            Start(main =>
            {
                buttons = Ui.Get<Panel>(main, "panel1").Controls.OfType<Button>().Select(b => b.Text).ToArray();
                root = Ui.Get<TreeView>(main, "treeView1").Nodes["nodMain"].Text;
                Assert.True(Ui.Get<TextBox>(main, "txtDate").Visible);
                main.Close();
            });
            Assert.Contains("Force Emergency", buttons);
            Assert.Contains("Enter Shop Mode", buttons);
            Assert.Equal("ACTIVE FIRE CALLS", root);
        }

        [Fact]
        public void Exit_EndsTheProgram()
        {
            bool ran = false;
            // The flag shows that the callback ran before Main ended.
            Start(main => { ran = true; Ui.Click(main, "cmdExit"); });
            Assert.True(ran);
            Assert.Empty(Application.OpenForms.OfType<Form1>());
        }

        [Fact]
        public void Clock_ShowsLocalTimePlusOneHourInCroatianPattern()
        {
            Form1 main = Main();
            TextBox time = Ui.Get<TextBox>(main, "txtDate");
            CultureInfo croatian = CultureInfo.CreateSpecificCulture("hr-HR");
            // The expected text is local time plus one hour in the hr-HR long time pattern. Times
            // taken before and after the wait allow for a second ticking over.
            string before = DateTime.Now.AddHours(1).ToString("T", croatian);
            DateTime end = DateTime.Now.AddSeconds(3);
            // Pumps messages for up to 3 seconds until the clock timer first fills the box.
            while (time.Text == "" && DateTime.Now < end)
                Application.DoEvents();
            string after = DateTime.Now.AddHours(1).ToString("T", croatian);
            Assert.Contains(time.Text, new[] { before, after });
        }

        [Fact]
        public void TimerSwitch_ChangesCaptionAndTimerTogether()
        {
            Form1 main = Main();
            Ui.Click(main, "cmdTmrCh");
            Assert.Equal("Turn Event Timer On", Ui.Get<Button>(main, "cmdTmrCh").Text);
            Assert.False(main.tmrRandEvent.Enabled);
            Ui.Click(main, "cmdTmrCh");
            Assert.Equal("Turn Event Timer Off", Ui.Get<Button>(main, "cmdTmrCh").Text);
            Assert.True(main.tmrRandEvent.Enabled);
        }

        [Fact]
        public void DismissCalls_FreesEveryEngineAndOffersTheShopAtTenCalls()
        {
            // E2 is on call 1113, which has no tree node, so the expected result shows Dismiss
            // freeing engines on every call, not just the listed ones.
            Data("INSERT INTO EngineAvailability VALUES ('E51', 'B5', 'Responding', 12, '1112'); INSERT INTO EngineAvailability VALUES ('E2', 'B1', 'On Scene', 3, '1113')");
            Form1 main = Main();
            main.addNewFireJob("1112", "E51, : Structure Fire at 12 Oak St");
            // Only E51, with 12 calls, passes the 10-call limit, so one box is shown; No declines
            // the shop and leaves it Available.
            var boxes = Ui.Boxes(DialogResult.No, () => Ui.Click(main, "cmdDismiss"));
            Assert.Contains("Engine 'E51' has reached or exceeded 10 calls without visiting a shop (current calls: 12)", boxes.Single());
            Assert.Equal(new[] { "E51|Available|", "E2|Available|" }, Rows("SELECT Engine, Status, ID FROM EngineAvailability"));
            Assert.Empty(Calls(main));
        }

        [Fact]
        public void ViewCallRecords_ListsEveryCallInsideMain()
        {
            Data("INSERT INTO Calls VALUES ('Structure Fire', '12 Oak St', 'N/A', 2, 'E51, ', '1112'); INSERT INTO Calls VALUES ('Car Fire', '5th & Main', '2', 1, 'E2, ', '1113')");
            Form1 main = Main();
            Ui.Click(main, "cmdViewCalls");
            frmCallRecords records = Ui.Open<frmCallRecords>();
            // Call records open as a child window inside the main form.
            Assert.Same(main, records.MdiParent);
            DataGridView grid = Ui.Get<DataGridView>(records, "dtaCalls");
            Assert.Equal(new[] { "1112", "1113" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["ID"].Value.ToString()));
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void Reset_EmptiesEveryTableOnYesOnly()
        {
            // One row in each of the five data tables, so the count query totals 5.
            Data("INSERT INTO Calls VALUES ('Car Fire', '5th & Main', '2', 1, 'E2, ', '1113'); INSERT INTO CallDetails VALUES ('1113', '2026-01-01', 'x'); INSERT INTO EngineAvailability VALUES ('E2', 'B1', 'Responding', 3, '1113'); INSERT INTO ShopsEngines VALUES ('E9', 'Bay 1'); INSERT INTO ShopsStalls VALUES ('Bay 1')");
            Addresses("INSERT INTO Addresses VALUES ('12 Oak St', 3, 'B5'); INSERT INTO Intersections VALUES ('5th & Main', 'B2'); INSERT INTO Alerts VALUES ('Car Fire', '0', '1')");
            string count = "SELECT (SELECT COUNT(*) FROM Calls) + (SELECT COUNT(*) FROM CallDetails) + (SELECT COUNT(*) FROM EngineAvailability) + (SELECT COUNT(*) FROM ShopsEngines) + (SELECT COUNT(*) FROM ShopsStalls)";
            string countAddresses = "SELECT (SELECT COUNT(*) FROM Addresses) + (SELECT COUNT(*) FROM Intersections) + (SELECT COUNT(*) FROM Alerts)";
            Form1 main = Main();
            main.addNewFireJob("1113", "E2, : Car Fire at 5th & Main");

            // Answering No must leave every row and the tree node in place.
            Ui.Boxes(DialogResult.No, () => Ui.Click(main, "cmdReset"));
            Assert.Equal(new[] { "5" }, Rows(count));
            Assert.Single(Calls(main));

            // Yes empties both databases and the active call tree.
            Ui.Boxes(DialogResult.Yes, () => Ui.Click(main, "cmdReset"));
            Assert.Equal(new[] { "0" }, Rows(count));
            Assert.Equal(new[] { "0" }, AddressRows(countAddresses));
            Assert.Empty(Calls(main));
        }
    }
}
