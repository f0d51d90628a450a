/*
 * Exercises the emergency alert and its dispatch through the main form. Each test seeds the
 * address and data databases, clicks Force Emergency or Custom Emergency on Form1, and picks up
 * the frmNewJob that opens. It then checks the alert's labels and engine drop-down, and the rows
 * that adding and accepting write to the data database. Seeding has to come before the click,
 * because the alert is built from the rows present at that moment.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fireGTA.Tests
{
    public class AlertTests : FireTest
    {
        /// <summary>
        /// One alert whose two flag columns, '1' then '0', make it an address alert, as the
        /// empty-table test shows, plus one address with 3 victims in battalion B5.
        /// </summary>
        const string Address = "INSERT INTO Alerts VALUES ('Structure Fire', '1', '0'); INSERT INTO Addresses VALUES ('12 Oak St', 3, 'B5')";
        /// <summary>
        /// An available B5 engine with 4 calls and no call ID; after Add the test expects 5 calls.
        /// </summary>
        const string E51 = "INSERT INTO EngineAvailability VALUES ('E51', 'B5', 'Available', 4, '')";

        /// <summary>
        /// Returns the newest open frmNewJob, or null if the click opened none, since Open uses
        /// LastOrDefault.
        /// </summary>
        static frmNewJob Force(Form1 main)
        {
            Ui.Click(main, "cmdForceEmer");
            return Ui.Open<frmNewJob>();
        }

        static ComboBox Engines(frmNewJob alert) { return Ui.Get<ComboBox>(alert, "cboEngine"); }

        /// <summary>
        /// Selects the engine in the drop-down and then presses Add, as a user would.
        /// </summary>
        static void Add(frmNewJob alert, string engine)
        {
            Engines(alert).SelectedItem = engine;
            Ui.Click(alert, "cmdAdd");
        }

        [Fact]
        public void ForceEmergency_ShowsAnAddressAlertWithTheRequestedBattalionFirst()
        {
            Addresses(Address);
            // E52 is in the requested battalion but Responding, so the test expects it to be left
            // out of the list.
            Data("INSERT INTO EngineAvailability VALUES ('E1', 'B1', 'Available', 0, ''); INSERT INTO EngineAvailability VALUES ('E52', 'B5', 'Responding', 1, '77'); " + E51);
            frmNewJob alert = Force(Main());
            Assert.Equal("Structure Fire", Ui.Get<Label>(alert, "lblMaj").Text);
            Assert.Equal("12 Oak St", Ui.Get<Label>(alert, "lblMin").Text);
            Assert.Equal("N/A", Ui.Get<TextBox>(alert, "lblVehicles").Text);
            Assert.InRange(int.Parse(Ui.Get<TextBox>(alert, "lblVictims").Text), 0, 3);
            // B5 engines come under the first header because the address is in B5; E1 from B1
            // falls under Other Engines.
            Assert.Equal(new[] { "*  Requested Battalion:", "E51", "*  Other Engines:", "E1" }, Items(Engines(alert)));
            // Building the alert must leave no .sdf handle open.
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void IntersectionAlert_PicksAStoredCornerWithVictimsAndVehicles()
        {
            // With flags '0' and '1' the location comes from Intersections, and either stored
            // corner may be drawn.
            Addresses("INSERT INTO Alerts VALUES ('Car Fire', '0', '1'); INSERT INTO Intersections VALUES ('5th & Main', 'B2'); INSERT INTO Intersections VALUES ('1st & Elm', 'B2')");
            frmNewJob alert = Force(Main());
            Assert.Contains(Ui.Get<Label>(alert, "lblMin").Text, new[] { "5th & Main", "1st & Elm" });
            Assert.InRange(int.Parse(Ui.Get<TextBox>(alert, "lblVehicles").Text), 0, 6);
            Assert.InRange(int.Parse(Ui.Get<TextBox>(alert, "lblVictims").Text), 0, 36);
        }

        [Fact]
        public void EmptyTables_GiveTheirOwnErrorAndNoAlert()
        {
            Form1 main = Main();
            // Each empty table gets its own message: first Alerts, then Addresses for an address
            // alert, then Intersections for an intersection alert.
            Assert.Contains("no alerts stored", Ui.Boxes(DialogResult.OK, () => Ui.Click(main, "cmdForceEmer")).Single());
            Addresses("INSERT INTO Alerts VALUES ('Structure Fire', '1', '0')");
            Assert.Contains("no addresses stored", Ui.Boxes(DialogResult.OK, () => Ui.Click(main, "cmdForceEmer")).Single());
            Addresses("DELETE FROM Alerts; INSERT INTO Alerts VALUES ('Car Fire', '0', '1')");
            Assert.Contains("no intersections stored", Ui.Boxes(DialogResult.OK, () => Ui.Click(main, "cmdForceEmer")).Single());
            // None of the three clicks opened an alert.
            Assert.Null(Ui.Open<frmNewJob>());
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void AddThenAccept_DispatchesTheEngineToTheCall()
        {
            Addresses(Address);
            Data(E51);
            Form1 main = Main();
            frmNewJob alert = Force(main);
            // Pressing Add with nothing selected only shows a prompt.
            Assert.Equal("Select an engine from the drop down menu.", Ui.Boxes(DialogResult.OK, () => Ui.Click(alert, "cmdAdd")).Single());

            Add(alert, "E51");
            // Add writes the engine's status and call count at once, before Accept, with 4 going
            // to 5.
            Assert.Equal(new[] { "E51|Responding|5" }, Rows("SELECT Engine, Status, Calls FROM EngineAvailability"));
            Assert.DoesNotContain("E51", Items(Engines(alert)));

            Ui.Click(alert, "cmdAccept");
            // The call ID is generated, so it is read back before the full row is compared.
            string id = Rows("SELECT ID FROM Calls").Single();
            // RespondingRig keeps a trailing ", " after each engine, and an address alert stores
            // "N/A" for vehicles.
            Assert.Equal(new[] { "Structure Fire|12 Oak St|N/A|E51, |" + id }, Rows("SELECT Type, Location, Vehicles, RespondingRig, ID FROM Calls"));
            Assert.Equal(new[] { id }, Rows("SELECT ID FROM EngineAvailability"));
            // The tree node is keyed by call ID, and its text is rigs, a colon, then type "at"
            // location.
            Assert.Equal("E51, : Structure Fire at 12 Oak St", Calls(main)[id].Text);
            Assert.True(alert.IsDisposed);
        }

        [Fact]
        public void Deny_ClosesTheAlertWithoutACall()
        {
            Addresses(Address);
            frmNewJob alert = Force(Main());
            Ui.Click(alert, "cmdDeny");
            Assert.True(alert.IsDisposed);
            Assert.Empty(Rows("SELECT * FROM Calls"));
        }

        [Fact]
        public void NewEngine_IsListedUnderItsBattalionAndFreesTheAlertHoweverItCloses()
        {
            Addresses(Address);
            frmNewJob alert = Force(Main());
            Ui.Click(alert, "cmdNew");
            // The alert stays disabled while frmNewEngine is open, and closing that form by any
            // route enables it again.
            Assert.False(alert.Enabled);
            Ui.Open<frmNewEngine>().Close();
            Assert.True(alert.Enabled);

            Ui.Click(alert, "cmdNew");
            frmNewEngine engine = Ui.Open<frmNewEngine>();
            Ui.Get<TextBox>(engine, "txtEngine").Text = "E7";
            Ui.Get<TextBox>(engine, "txtBat").Text = "B5";
            Ui.Click(engine, "cmdAdd");
            Assert.True(engine.IsDisposed);
            Assert.True(alert.Enabled);
            // With only E7 seeded, Other Engines has no entries under it.
            Assert.Equal(new[] { "*  Requested Battalion:", "E7", "*  Other Engines:" }, Items(Engines(alert)));

            Add(alert, "E7");
            Ui.Click(alert, "cmdAccept");
            // The new engine carries the ID of the call it was accepted to.
            Assert.Equal(Rows("SELECT ID FROM Calls"), Rows("SELECT ID FROM EngineAvailability WHERE Engine='E7'"));
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void CustomEmergency_IsDispatchedLikeAnAlert()
        {
            // A custom emergency needs no address tables; only the engine is seeded.
            Data(E51);
            Form1 main = Main();
            Ui.Click(main, "cmdCustom");
            frmCustomEmer custom = Ui.Open<frmCustomEmer>();
            Ui.Get<TextBox>(custom, "txtType").Text = "Car Fire";
            Ui.Get<TextBox>(custom, "txtLocation").Text = "5th & Main";
            Ui.Get<TextBox>(custom, "txtVehicles").Text = "2";
            Ui.Get<TextBox>(custom, "txtVictims").Text = "1";
            Ui.Get<TextBox>(custom, "txtBat").Text = "B5";
            Ui.Click(custom, "cmdDispatch");

            frmNewJob alert = Ui.Open<frmNewJob>();
            Assert.Equal(new[] { "*  Requested Battalion:", "E51", "*  Other Engines:" }, Items(Engines(alert)));
            Add(alert, "E51");
            Ui.Click(alert, "cmdAccept");
            string id = Rows("SELECT ID FROM Calls").Single();
            // Calls columns in order are type, location, vehicles, victims, rigs and ID; typed
            // vehicles replace "N/A".
            Assert.Equal(new[] { "Car Fire|5th & Main|2|1|E51, |" + id }, Rows("SELECT * FROM Calls"));
            Assert.Equal(new[] { id }, Rows("SELECT ID FROM EngineAvailability"));
            Assert.Equal("E51, : Car Fire at 5th & Main", Calls(main)[id].Text);
        }
    }
}
