/*
 * Covers the Fire Engines list, the engine detail form, sending an engine to the shops and
 * returning it from Shop Mode. Detail opens a fresh main form and engine list, then double-clicks
 * the named engine's row. Shop answers the stall dialog that cmdShop shows modally. The tests
 * check the grids and the EngineAvailability, ShopsEngines and ShopsStalls tables.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fireGTA.Tests
{
    public class EngineTests : FireTest
    {
        /// <summary>
        /// Reads one named column of the grid as strings, in row order.
        /// </summary>
        static string[] Column(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[name].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Fire Engines, then a double-click on the engine's row.
        /// </summary>
        static frmEngineDetail Detail(string engine)
        {
            Ui.Click(Main(), "cmdEngines");
            DataGridView grid = Ui.Get<DataGridView>(Ui.Open<frmEngines>(), "dtaEngines");
            // The row index is found by engine name, so Detail works wherever the engine sorts.
            Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, Column(grid, "Engine").ToList().IndexOf(engine)));
            return Ui.Open<frmEngineDetail>();
        }

        static void Shop(frmEngineDetail detail, string stall, string button)
        {
            // cmdShop blocks while frmShopDetails is shown modally. Answer's timer ticks inside
            // that modal loop, fills in the stall and presses the given button, which lets the
            // click return.
            Ui.Answer("frmShopDetails", shop =>
            {
                Ui.Get<ComboBox>(shop, "cboStall").Text = stall;
                Ui.Click(shop, button);
            }, () => Ui.Click(detail, "cmdShop"));
        }

        [Fact]
        public void FireEngines_ListsDeletesAndShowsDetail()
        {
            Data("INSERT INTO EngineAvailability VALUES ('E1', 'B1', 'Available', 0, ''); INSERT INTO EngineAvailability VALUES ('E51', 'B5', 'Responding', 12, '1112')");
            Form1 main = Main();
            Ui.Click(main, "cmdEngines");
            frmEngines engines = Ui.Open<frmEngines>();
            DataGridView grid = Ui.Get<DataGridView>(engines, "dtaEngines");
            Assert.Equal(new[] { "E1", "E51" }, Column(grid, "Engine"));

            // Making row 0, E1, current is what tells Delete which engine to remove from both the
            // table and the grid.
            grid.CurrentCell = grid[0, 0];
            Ui.Click(engines, "cmdDel");
            Assert.Equal(new[] { "E51" }, Rows("SELECT Engine FROM EngineAvailability"));
            Assert.Equal(new[] { "E51" }, Column(grid, "Engine"));

            // After the delete, row 0 is E51.
            Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            frmEngineDetail detail = Ui.Open<frmEngineDetail>();
            Assert.Equal("Responding", Ui.Get<TextBox>(detail, "txtStatus").Text);
            Assert.Equal("B5", Ui.Get<TextBox>(detail, "txtBat").Text);
            Assert.Equal("12", Ui.Get<TextBox>(detail, "txtCalls").Text);
            // A Responding engine with 12 calls can still be sent to the shops.
            Assert.True(Ui.Get<Button>(detail, "cmdShop").Enabled);
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void SendToShops_ShopsTheEngineInAStallAndCancelChangesNothing()
        {
            // Only Bay 2 exists as a stall; Bay 1 is used later without being seeded.
            Data("INSERT INTO EngineAvailability VALUES ('E51', 'B5', 'Available', 12, ''); INSERT INTO EngineAvailability VALUES ('E2', 'B1', 'Available', 11, ''); INSERT INTO ShopsStalls VALUES ('Bay 2')");
            frmEngineDetail detail = Detail("E2");
            // Cancel must leave E2's status and calls unchanged and shop nothing.
            Shop(detail, "Bay 1", "cmdCancel");
            Assert.Equal(new[] { "E2|Available|11" }, Rows("SELECT Engine, Status, Calls FROM EngineAvailability WHERE Engine='E2'"));
            Assert.Empty(Rows("SELECT * FROM ShopsEngines"));

            Shop(detail, "Bay 2", "cmdSend");
            detail = Detail("E51");
            Shop(detail, "Bay 1", "cmdSend");
            // The form shows the new state right away: Shopped status and 0 calls, with the shop
            // button disabled.
            Assert.Equal("Shopped", Ui.Get<TextBox>(detail, "txtStatus").Text);
            Assert.Equal("0", Ui.Get<TextBox>(detail, "txtCalls").Text);
            Assert.False(Ui.Get<Button>(detail, "cmdShop").Enabled);
            // Shopping resets calls to 0 and clears the call ID for both engines.
            Assert.Equal(new[] { "E51|Shopped|0|", "E2|Shopped|0|" }, Rows("SELECT Engine, Status, Calls, ID FROM EngineAvailability"));
            Assert.Equal(new[] { "E2|Bay 2", "E51|Bay 1" }, Rows("SELECT * FROM ShopsEngines"));
            // Sending to the unseeded Bay 1 appends it to ShopsStalls after Bay 2.
            Assert.Equal(new[] { "Bay 2", "Bay 1" }, Rows("SELECT * FROM ShopsStalls"));
        }

        [Fact]
        public void ShopMode_ReturnsTheSelectedEngineToService()
        {
            Data("INSERT INTO EngineAvailability VALUES ('E51', 'B5', 'Shopped', 0, ''); INSERT INTO EngineAvailability VALUES ('E2', 'B1', 'Shopped', 0, ''); INSERT INTO ShopsEngines VALUES ('E51', 'Bay 1'); INSERT INTO ShopsEngines VALUES ('E2', 'Bay 2')");
            Ui.Click(Main(), "cmdShop");
            frmShopSplash shop = Ui.Open<frmShopSplash>();
            DataGridView grid = Ui.Get<DataGridView>(shop, "dtaShop");
            Assert.Equal(new[] { "Bay 1", "Bay 2" }, Column(grid, "Stall"));

            // Making the first row current, Bay 1 with E51, chooses which engine Return frees.
            grid.CurrentCell = grid[0, 0];
            Ui.Click(shop, "cmdReturn");
            Assert.Equal(new[] { "E51|Available", "E2|Shopped" }, Rows("SELECT Engine, Status FROM EngineAvailability"));
            // The grid reloads and lists only the engine still shopped.
            Assert.Equal(new[] { "E2" }, Column(grid, "Engine"));
            Assert.Equal(0, OpenDatabaseFiles());
        }
    }
}
