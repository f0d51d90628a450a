/*
 * Opens a seeded call's detail form from the main tree and drives its status buttons and event
 * log. The constructor puts call 1112 in the database with engines E51 and E2, and builds Form1
 * with a matching tree node. Open double-clicks that node, so every test depends on the node key
 * "1112".
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fireGTA.Tests
{
    public class CallDetailTests : FireTest
    {
        Form1 main;

        public CallDetailTests()
        {
            // E51 has 12 calls and E2 has 3, so only E51 crosses the 10-call shop limit checked on
            // return.
            Data("INSERT INTO Calls VALUES ('Structure Fire', '12 Oak St', 'N/A', 2, 'E51, E2, ', '1112'); INSERT INTO EngineAvailability VALUES ('E51', 'B5', 'Responding', 12, '1112'); INSERT INTO EngineAvailability VALUES ('E2', 'B1', 'Responding', 3, '1112')");
            main = Main();
            // Adds the tree node that dispatch would add, because the call is inserted straight
            // into the database.
            main.addNewFireJob("1112", "E51, E2, : Structure Fire at 12 Oak St");
        }

        /// <summary>
        /// Double-clicks the call in ACTIVE FIRE CALLS.
        /// </summary>
        frmCallDetail Open()
        {
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            // Tree nodes have no PerformClick, so the protected handler is invoked with a
            // left-button double-click on the node.
            Ui.Call(tree, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(Calls(main)["1112"], MouseButtons.Left, 2, 0, 0));
            return Ui.Open<frmCallDetail>();
        }

        [Fact]
        public void StatusButtons_StepTheEnginesUntilTheyReturn()
        {
            frmCallDetail detail = Open();
            Assert.Equal("Structure Fire", Ui.Get<TextBox>(detail, "lblType").Text);
            Assert.Equal("12 Oak St", Ui.Get<TextBox>(detail, "lblLocation").Text);
            Assert.Equal("E51, E2, ", Ui.Get<TextBox>(detail, "lblRigs").Text);
            Assert.Equal("Responding", Ui.Get<TextBox>(detail, "lblStatus").Text);

            Ui.Click(detail, "cmdOnScene");
            Assert.Equal(new[] { "On Scene", "On Scene" }, Rows("SELECT Status FROM EngineAvailability"));
            // A second detail form opened after On Scene comes up with that button already
            // disabled; the first form is still the one used below.
            Assert.False(Open().Controls["cmdOnScene"].Enabled);

            Ui.Click(detail, "cmdClear");
            Assert.Equal(new[] { "Returning", "Returning" }, Rows("SELECT Status FROM EngineAvailability"));
            Assert.Equal("Returning", Ui.Get<TextBox>(detail, "lblStatus").Text);

            // Answering No to the shop offer keeps E51 in service; E2 at 3 calls raises no box, so
            // exactly one is shown.
            var boxes = Ui.Boxes(DialogResult.No, () => Ui.Click(detail, "cmdReturn"));
            Assert.Contains("Engine 'E51' has reached or exceeded 10 calls", boxes.Single());
            // Return frees both engines and clears their call ID, which Rows prints as an empty
            // last field.
            Assert.Equal(new[] { "E51|Available|", "E2|Available|" }, Rows("SELECT Engine, Status, ID FROM EngineAvailability"));
            Assert.False(Ui.Get<Button>(detail, "cmdReturn").Enabled);
            Assert.Empty(Calls(main));
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void AddEvent_RecordsATimedEventAndShowsItInTheGrid()
        {
            frmCallDetail detail = Open();
            Ui.Click(detail, "cmdAdd");
            frmAddEvent add = Ui.Open<frmAddEvent>();
            Ui.Get<TextBox>(add, "txtEvent").Text = "Second alarm";
            Ui.Click(add, "cmdAdd");

            // The Time filter checks that a time was stored with the event; the brackets quote the
            // column name.
            Assert.Equal(new[] { "1112|Second alarm" }, Rows("SELECT ID, Event FROM CallDetails WHERE [Time] IS NOT NULL"));
            DataGridView events = Ui.Get<DataGridView>(detail, "dtaEvents");
            Assert.Equal(new[] { "Second alarm" }, events.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Event"].Value.ToString()));
            Assert.True(add.IsDisposed);
        }
    }
}
