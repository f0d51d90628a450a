/*
 * Tests the list editors that Form1 opens from its menu for addresses, intersections and
 * emergencies. All three use one frmEditList, whose rows are parallel control arrays (address,
 * victims, cboBat, optAdd, optInter) read by reflection. Save rewrites the table from those
 * arrays, and Back returns to the main form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fireGTA.Tests
{
    public class EditListTests : FireTest
    {
        static frmEditList Edit(Form1 main, string menuItem)
        {
            // PerformClick runs the menu item's handler, which opens the editor.
            Ui.Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            return Ui.Open<frmEditList>();
        }

        static void Save(frmEditList list)
        {
            // A save must show exactly one box, reading "Saved!".
            Assert.Equal("Saved!", Ui.Boxes(DialogResult.OK, () => Ui.Click(list, "cmdSave")).Single());
        }

        [Fact]
        public void EditAddresses_LoadsAddsSavesAndGoesBack()
        {
            Addresses("INSERT INTO Addresses VALUES ('12 Oak St', 3, 'B5'); INSERT INTO Addresses VALUES ('7 Elm St', 1, 'B2')");
            Form1 main = Main();
            frmEditList list = Edit(main, "editAddressesToolStripMenuItem");
            // While a list is edited the main form is hidden and its random event timer stopped;
            // Back restores both.
            Assert.False(main.Visible);
            Assert.False(main.tmrRandEvent.Enabled);
            Assert.Equal(new[] { "12 Oak St", "7 Elm St" }, Ui.Get<TextBox[]>(list, "address").Select(box => box.Text));
            Assert.Equal("B2", Ui.Get<ComboBox[]>(list, "cboBat")[1].Text);

            // Add appends an empty row to each array, so the new row is at index 2.
            Ui.Click(list, "cmdAdd");
            TextBox[] address = Ui.Get<TextBox[]>(list, "address");
            Assert.Equal("", address[2].Text);
            address[2].Text = "9 Pine Rd";
            Ui.Get<TextBox[]>(list, "victims")[2].Text = "4";
            Ui.Get<ComboBox[]>(list, "cboBat")[2].Text = "B7";
            // Clearing an address drops that row on save, so the table keeps the other two in
            // order and the arrays shrink to 2.
            address[0].Text = "";
            Save(list);
            Assert.Equal(new[] { "7 Elm St|1|B2", "9 Pine Rd|4|B7" }, AddressRows("SELECT * FROM Addresses"));
            Assert.Equal(2, Ui.Get<TextBox[]>(list, "address").Length);
            Assert.Equal(0, OpenDatabaseFiles());

            Ui.Click(list, "cmdBack");
            Assert.True(main.Visible);
            Assert.True(main.tmrRandEvent.Enabled);
        }

        [Fact]
        public void EditIntersectionsAndEmergencies_SaveTheirOwnColumns()
        {
            Addresses("INSERT INTO Intersections VALUES ('5th & Main', 'B2'); INSERT INTO Alerts VALUES ('Car Fire', '0', '1')");
            Form1 main = Main();
            frmEditList list = Edit(main, "editIntersectionsToolStripMenuItem");
            Ui.Click(list, "cmdAdd");
            Ui.Get<TextBox[]>(list, "address")[1].Text = "1st & Elm";
            Ui.Get<ComboBox[]>(list, "cboBat")[1].Text = "B3";
            Save(list);
            Assert.Equal(new[] { "5th & Main|B2", "1st & Elm|B3" }, AddressRows("SELECT * FROM Intersections"));
            Ui.Click(list, "cmdBack");

            list = Edit(main, "editEmergenciesToolStripMenuItem");
            // The stored Car Fire flags '0','1' show as the intersection option.
            Assert.True(Ui.Get<RadioButton[]>(list, "optInter")[0].Checked);
            Ui.Click(list, "cmdAdd");
            Ui.Get<TextBox[]>(list, "address")[1].Text = "Gas Leak";
            // Choosing the address option saves the new alert as '1','0'.
            Ui.Get<RadioButton[]>(list, "optAdd")[1].Checked = true;
            Save(list);
            Assert.Equal(new[] { "Car Fire|0|1", "Gas Leak|1|0" }, AddressRows("SELECT * FROM Alerts"));
        }
    }
}
