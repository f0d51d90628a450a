/*
 * Builds an editor for one of three database tables, chosen by Common.editingWhat being
 * "addresses", "intersections" or "alerts". Load reads every row and turns each into a group box
 * of label, text box and other inputs, placed in the top-down flow panel. The row's controls are
 * kept in parallel arrays at the same index. Add appends an empty row the same way. Save deletes
 * the whole table, inserts one row per non-empty entry, then empties the arrays and panel and runs
 * Load again so the screen shows what was stored.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;

namespace fireGTA {
    public partial class frmEditList : Form {
        /// <summary>
        /// Parallel arrays of row controls: index i in each array belongs to the same row. Each
        /// array grows by one per row through Array.Resize. The victim arrays are only filled for
        /// addresses, and the radio button arrays only for alerts.
        /// </summary>
        GroupBox[] grpBox = new GroupBox[0];
        Label[] sayBattalion = new Label[0];
        Label[] sayAddress = new Label[0];
        Label[] sayVictims = new Label[0];
        ComboBox[] cboBat = new ComboBox[0];
        TextBox[] address = new TextBox[0];
        TextBox[] victims = new TextBox[0];
        RadioButton[] optInter = new RadioButton[0];
        RadioButton[] optAdd = new RadioButton[0];
        /// <summary>
        /// Choices for every battalion combo box. It holds the RespondingBattalion value of each
        /// stored row, so a value used by three rows appears three times.
        /// </summary>
        List<string> BattalionList = new List<string>();
        /// <summary>
        /// Shown again, with its timer re-enabled, when Back is clicked, so whoever opens this form
        /// must set it first.
        /// </summary>
        public Form1 parentForm;

        public frmEditList() {
            InitializeComponent();
        }

        /// <summary>
        /// Also called directly from cmdSave_Click with null arguments, which it never reads. If
        /// editingWhat matches none of the three strings, no branch runs and the panel stays empty.
        /// </summary>
        private void frmEditList_Load(object sender, EventArgs e) {
            SqlCeConnection conn = new SqlCeConnection(Form1.ConnectStringAddress());
            SqlCeDataReader rdr = null;

            if(Common.editingWhat == "addresses") {
                #region Addresses
                // Gathers battalion names from the same table before any rows are built, because
                // every combo box needs the full list when it is created.
                SqlCeCommand cmd = new SqlCeCommand("SELECT [RespondingBattalion] FROM [Addresses]", conn);
                conn.Open();

                rdr = cmd.ExecuteReader();
                while(rdr.Read())
                    BattalionList.Add(rdr["RespondingBattalion"].ToString());
                rdr.Close();

                // Reuses the open connection and command for a second pass over the table. The
                // first reader has to be closed before this one opens.
                cmd.CommandText = "SELECT * FROM [Addresses]";
                rdr = cmd.ExecuteReader();

                // Counts from 0 while the arrays grow from their current length, so the two only
                // line up when the arrays start empty. This is why cmdSave_Click resizes them to 0
                // before it reloads.
                int addressCount = 0;
                while(rdr.Read()) {
                    Array.Resize(ref grpBox, grpBox.Length + 1);
                    Array.Resize(ref sayBattalion, sayBattalion.Length + 1);
                    Array.Resize(ref sayAddress, sayAddress.Length + 1);
                    Array.Resize(ref cboBat, cboBat.Length + 1);
                    Array.Resize(ref address, address.Length + 1);
                    Array.Resize(ref sayVictims, sayVictims.Length + 1);
                    Array.Resize(ref victims, victims.Length + 1);
                    grpBox[addressCount] = new GroupBox();
                    sayBattalion[addressCount] = new Label();
                    sayAddress[addressCount] = new Label();
                    sayVictims[addressCount] = new Label();
                    cboBat[addressCount] = new ComboBox();
                    address[addressCount] = new TextBox();
                    victims[addressCount] = new TextBox();
                    flwMain.Controls.Add(grpBox[addressCount]);
                    // Keeps the row 30 pixels narrower than the outer group box so it fits inside
                    // the scrolling panel.
                    grpBox[addressCount].Width = grpMain.Width - 30;
                    grpBox[addressCount].Controls.Add(sayAddress[addressCount]);
                    sayAddress[addressCount].Text = "Address:";
                    sayAddress[addressCount].AutoSize = true;
                    sayAddress[addressCount].Location = new System.Drawing.Point(5, 18);
                    grpBox[addressCount].Controls.Add(address[addressCount]);
                    address[addressCount].Top = 15;
                    // Controls are chained left to right, each starting 5 pixels past the right
                    // edge of the previous one. For example, a label at Left 5 and Width 50 puts
                    // this box at Left 60.
                    address[addressCount].Left = sayAddress[addressCount].Left + sayAddress[addressCount].Width + 5;
                    address[addressCount].Width = 150;
                    grpBox[addressCount].Controls.Add(sayBattalion[addressCount]);
                    sayBattalion[addressCount].AutoSize = true;
                    sayBattalion[addressCount].Text = "Responding Battalion:";
                    sayBattalion[addressCount].Left = address[addressCount].Left + address[addressCount].Width + 5;
                    sayBattalion[addressCount].Top = 18;
                    grpBox[addressCount].Controls.Add(cboBat[addressCount]);
                    cboBat[addressCount].Left = sayBattalion[addressCount].Left + sayBattalion[addressCount].Width + 5;
                    cboBat[addressCount].Top = 15;
                    grpBox[addressCount].Controls.Add(sayVictims[addressCount]);
                    sayVictims[addressCount].Left = cboBat[addressCount].Left + cboBat[addressCount].Width + 5;
                    sayVictims[addressCount].Top = 18;
                    sayVictims[addressCount].Text = "Possible Victims:";
                    sayVictims[addressCount].AutoSize = true;
                    grpBox[addressCount].Controls.Add(victims[addressCount]);
                    victims[addressCount].Left = sayVictims[addressCount].Left + sayVictims[addressCount].Width + 5;
                    victims[addressCount].Top = 15;
                    victims[addressCount].Width = 20;
                    // Possible victims takes at most two characters. That limits the length only,
                    // not the content to digits.
                    victims[addressCount].MaxLength = 2;
                    // Row height is the text box height plus 30. With a 20-pixel box that gives 50
                    // pixels, room for the group box caption and margins.
                    grpBox[addressCount].Height = address[addressCount].Height + 30;
                    cboBat[addressCount].Items.AddRange(BattalionList.ToArray());
                    address[addressCount].Text = rdr["Address"].ToString();
                    // The stored battalion is always in the list, because the list came from the
                    // same column. DBNull turns into an empty string in both places, so IndexOf
                    // finds a match and the combo opens on the row's own value.
                    cboBat[addressCount].SelectedIndex = cboBat[addressCount].Items.IndexOf(rdr["RespondingBattalion"].ToString());
                    victims[addressCount].Text = rdr["MaxVictims"].ToString();
                    // Stops apostrophes being typed into the main text box. Text entered other
                    // ways still goes through escapeQuotes when saved.
                    address[addressCount].KeyPress += new KeyPressEventHandler(antiApostrophe);
                    addressCount++;
                }
                rdr.Close();
                conn.Close();
                #endregion
            }

            if(Common.editingWhat == "intersections") {
                #region Intersections
                cmdAdd.Text = "Add Intersection";
                // Same flow as the addresses branch, but reads the Intersections table. Rows have
                // no victims field, so only five of the arrays grow.
                SqlCeCommand cmd = new SqlCeCommand("SELECT [RespondingBattalion] FROM [Intersections]", conn);
                conn.Open();

                rdr = cmd.ExecuteReader();
                while(rdr.Read())
                    BattalionList.Add(rdr["RespondingBattalion"].ToString());
                rdr.Close();

                cmd.CommandText = "SELECT * FROM [Intersections]";
                rdr = cmd.ExecuteReader();

                int addressCount = 0;
                while(rdr.Read()) {
                    Array.Resize(ref grpBox, grpBox.Length + 1);
                    Array.Resize(ref sayBattalion, sayBattalion.Length + 1);
                    Array.Resize(ref sayAddress, sayAddress.Length + 1);
                    Array.Resize(ref cboBat, cboBat.Length + 1);
                    Array.Resize(ref address, address.Length + 1);
                    grpBox[addressCount] = new GroupBox();
                    sayBattalion[addressCount] = new Label();
                    sayAddress[addressCount] = new Label();
                    cboBat[addressCount] = new ComboBox();
                    address[addressCount] = new TextBox();
                    flwMain.Controls.Add(grpBox[addressCount]);
                    grpBox[addressCount].Width = grpMain.Width - 30;
                    grpBox[addressCount].Controls.Add(sayAddress[addressCount]);
                    sayAddress[addressCount].Text = "Intersection:";
                    sayAddress[addressCount].AutoSize = true;
                    sayAddress[addressCount].Location = new System.Drawing.Point(5, 18);
                    grpBox[addressCount].Controls.Add(address[addressCount]);
                    address[addressCount].Top = 15;
                    address[addressCount].Left = sayAddress[addressCount].Left + sayAddress[addressCount].Width + 5;
                    address[addressCount].Width = 150;
                    grpBox[addressCount].Controls.Add(sayBattalion[addressCount]);
                    sayBattalion[addressCount].AutoSize = true;
                    sayBattalion[addressCount].Text = "Responding Battalion:";
                    sayBattalion[addressCount].Left = address[addressCount].Left + address[addressCount].Width + 5;
                    sayBattalion[addressCount].Top = 18;
                    grpBox[addressCount].Controls.Add(cboBat[addressCount]);
                    cboBat[addressCount].Left = sayBattalion[addressCount].Left + sayBattalion[addressCount].Width + 5;
                    cboBat[addressCount].Top = 15;
                    grpBox[addressCount].Height = address[addressCount].Height + 30;
                    cboBat[addressCount].Items.AddRange(BattalionList.ToArray());
                    // The intersection text comes from the StreetCorner column, shown under the
                    // "Intersection:" label.
                    address[addressCount].Text = rdr["StreetCorner"].ToString();
                    cboBat[addressCount].SelectedIndex = cboBat[addressCount].Items.IndexOf(rdr["RespondingBattalion"].ToString());
                    address[addressCount].KeyPress += new KeyPressEventHandler(antiApostrophe);
                    addressCount++;
                }
                rdr.Close();
                conn.Close();
                #endregion
            }

            if(Common.editingWhat == "alerts") {
                #region Alerts
                cmdAdd.Text = "Add Alert";
                // Alerts have no battalion, so BattalionList is never filled here. Each row gets
                // two radio buttons in place of the combo box.
                SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Alerts]", conn);
                conn.Open();

                rdr = cmd.ExecuteReader();

                int addressCount = 0;
                while(rdr.Read()) {
                    Array.Resize(ref grpBox, grpBox.Length + 1);
                    Array.Resize(ref sayAddress, sayAddress.Length + 1);
                    Array.Resize(ref address, address.Length + 1);
                    Array.Resize(ref optAdd, optAdd.Length + 1);
                    Array.Resize(ref optInter, optInter.Length + 1);
                    grpBox[addressCount] = new GroupBox();
                    sayAddress[addressCount] = new Label();
                    address[addressCount] = new TextBox();
                    optAdd[addressCount] = new RadioButton();
                    optInter[addressCount] = new RadioButton();
                    flwMain.Controls.Add(grpBox[addressCount]);
                    grpBox[addressCount].Width = grpMain.Width - 30;
                    grpBox[addressCount].Controls.Add(sayAddress[addressCount]);
                    sayAddress[addressCount].Text = "Alert:";
                    sayAddress[addressCount].AutoSize = true;
                    sayAddress[addressCount].Location = new System.Drawing.Point(5, 18);
                    grpBox[addressCount].Controls.Add(address[addressCount]);
                    address[addressCount].Top = 15;
                    address[addressCount].Left = sayAddress[addressCount].Left + sayAddress[addressCount].Width + 5;
                    address[addressCount].Width = 150;
                    // Both radio buttons sit in the same group box, so Windows Forms lets only one
                    // of them per row be checked.
                    grpBox[addressCount].Controls.Add(optAdd[addressCount]);
                    optAdd[addressCount].Top = 15;
                    optAdd[addressCount].Left = address[addressCount].Left + address[addressCount].Width + 5;
                    optAdd[addressCount].Text = "Uses Addresses";
                    optAdd[addressCount].AutoSize = true;
                    grpBox[addressCount].Controls.Add(optInter[addressCount]);
                    optInter[addressCount].Top = 15;
                    optInter[addressCount].Left = optAdd[addressCount].Left + optAdd[addressCount].Width + 5;
                    optInter[addressCount].Text = "Uses Intersections";
                    optInter[addressCount].AutoSize = true;
                    grpBox[addressCount].Height = address[addressCount].Height + 30;
                    address[addressCount].Text = rdr["Name"].ToString();
                    address[addressCount].KeyPress += new KeyPressEventHandler(antiApostrophe);
                    // The flag is compared as text. "1" picks Uses Addresses, and any other value,
                    // including an empty one, picks Uses Intersections.
                    if(rdr["UsesAddress"].ToString() == "1")
                        optAdd[addressCount].Checked = true;
                    else
                        optInter[addressCount].Checked = true;
                    addressCount++;
                }
                rdr.Close();
                conn.Close();
                #endregion
            }
        }

        /// <summary>
        /// Appends one blank row for whichever table is being edited, building the same controls as
        /// Load but filling in no data.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e) {
            if(Common.editingWhat == "addresses") {
                Array.Resize(ref grpBox, grpBox.Length + 1);
                Array.Resize(ref sayBattalion, sayBattalion.Length + 1);
                Array.Resize(ref sayAddress, sayAddress.Length + 1);
                Array.Resize(ref cboBat, cboBat.Length + 1);
                Array.Resize(ref address, address.Length + 1);
                Array.Resize(ref sayVictims, sayVictims.Length + 1);
                Array.Resize(ref victims, victims.Length + 1);
                // After the arrays grow, the new row is the last index. With 3 loaded rows, the
                // arrays become length 4 and the new row is index 3.
                int addressCount = address.Length - 1;
                grpBox[addressCount] = new GroupBox();
                sayBattalion[addressCount] = new Label();
                sayAddress[addressCount] = new Label();
                sayVictims[addressCount] = new Label();
                cboBat[addressCount] = new ComboBox();
                address[addressCount] = new TextBox();
                victims[addressCount] = new TextBox();
                flwMain.Controls.Add(grpBox[addressCount]);
                grpBox[addressCount].Width = grpMain.Width - 30;
                grpBox[addressCount].Controls.Add(sayAddress[addressCount]);
                sayAddress[addressCount].Text = "Address:";
                sayAddress[addressCount].AutoSize = true;
                sayAddress[addressCount].Location = new System.Drawing.Point(5, 18);
                grpBox[addressCount].Controls.Add(address[addressCount]);
                address[addressCount].Top = 15;
                address[addressCount].Left = sayAddress[addressCount].Left + sayAddress[addressCount].Width + 5;
                address[addressCount].Width = 150;
                grpBox[addressCount].Controls.Add(sayBattalion[addressCount]);
                sayBattalion[addressCount].AutoSize = true;
                sayBattalion[addressCount].Text = "Responding Battalion:";
                sayBattalion[addressCount].Left = address[addressCount].Left + address[addressCount].Width + 5;
                sayBattalion[addressCount].Top = 18;
                grpBox[addressCount].Controls.Add(cboBat[addressCount]);
                cboBat[addressCount].Left = sayBattalion[addressCount].Left + sayBattalion[addressCount].Width + 5;
                cboBat[addressCount].Top = 15;
                grpBox[addressCount].Controls.Add(sayVictims[addressCount]);
                sayVictims[addressCount].Left = cboBat[addressCount].Left + cboBat[addressCount].Width + 5;
                sayVictims[addressCount].Top = 18;
                sayVictims[addressCount].Text = "Possible Victims:";
                sayVictims[addressCount].AutoSize = true;
                grpBox[addressCount].Controls.Add(victims[addressCount]);
                victims[addressCount].Left = sayVictims[addressCount].Left + sayVictims[addressCount].Width + 5;
                victims[addressCount].Top = 15;
                victims[addressCount].Width = 20;
                victims[addressCount].MaxLength = 2;
                grpBox[addressCount].Height = address[addressCount].Height + 30;
                // New rows get only battalions that were loaded from the table. If the table was
                // empty, the list is empty too, and the value is typed into the combo instead.
                cboBat[addressCount].Items.AddRange(BattalionList.ToArray());
                address[addressCount].KeyPress += new KeyPressEventHandler(antiApostrophe);
            }

            if(Common.editingWhat == "intersections") {
                Array.Resize(ref grpBox, grpBox.Length + 1);
                Array.Resize(ref sayBattalion, sayBattalion.Length + 1);
                Array.Resize(ref sayAddress, sayAddress.Length + 1);
                Array.Resize(ref cboBat, cboBat.Length + 1);
                Array.Resize(ref address, address.Length + 1);
                int addressCount = address.Length - 1;
                grpBox[addressCount] = new GroupBox();
                sayBattalion[addressCount] = new Label();
                sayAddress[addressCount] = new Label();
                cboBat[addressCount] = new ComboBox();
                address[addressCount] = new TextBox();
                flwMain.Controls.Add(grpBox[addressCount]);
                grpBox[addressCount].Width = grpMain.Width - 30;
                grpBox[addressCount].Controls.Add(sayAddress[addressCount]);
                sayAddress[addressCount].Text = "Intersection:";
                sayAddress[addressCount].AutoSize = true;
                sayAddress[addressCount].Location = new System.Drawing.Point(5, 18);
                grpBox[addressCount].Controls.Add(address[addressCount]);
                address[addressCount].Top = 15;
                address[addressCount].Left = sayAddress[addressCount].Left + sayAddress[addressCount].Width + 5;
                address[addressCount].Width = 150;
                grpBox[addressCount].Controls.Add(sayBattalion[addressCount]);
                sayBattalion[addressCount].AutoSize = true;
                sayBattalion[addressCount].Text = "Responding Battalion:";
                sayBattalion[addressCount].Left = address[addressCount].Left + address[addressCount].Width + 5;
                sayBattalion[addressCount].Top = 18;
                grpBox[addressCount].Controls.Add(cboBat[addressCount]);
                cboBat[addressCount].Left = sayBattalion[addressCount].Left + sayBattalion[addressCount].Width + 5;
                cboBat[addressCount].Top = 15;
                grpBox[addressCount].Height = address[addressCount].Height + 30;
                cboBat[addressCount].Items.AddRange(BattalionList.ToArray());
                address[addressCount].KeyPress += new KeyPressEventHandler(antiApostrophe);
            }

            if(Common.editingWhat == "alerts") {
                Array.Resize(ref grpBox, grpBox.Length + 1);
                Array.Resize(ref sayAddress, sayAddress.Length + 1);
                Array.Resize(ref address, address.Length + 1);
                Array.Resize(ref optAdd, optAdd.Length + 1);
                Array.Resize(ref optInter, optInter.Length + 1);
                // A new alert row leaves both radio buttons unchecked. cmdSave_Click then stores
                // it as using intersections ('0', '1'), since it only tests optAdd.
                int alertCount = address.Length - 1;
                grpBox[alertCount] = new GroupBox();
                sayAddress[alertCount] = new Label();
                address[alertCount] = new TextBox();
                optAdd[alertCount] = new RadioButton();
                optInter[alertCount] = new RadioButton();
                flwMain.Controls.Add(grpBox[alertCount]);
                grpBox[alertCount].Width = grpMain.Width - 30;
                grpBox[alertCount].Controls.Add(sayAddress[alertCount]);
                sayAddress[alertCount].Text = "Alert:";
                sayAddress[alertCount].AutoSize = true;
                sayAddress[alertCount].Location = new System.Drawing.Point(5, 18);
                grpBox[alertCount].Controls.Add(address[alertCount]);
                address[alertCount].Top = 15;
                address[alertCount].Left = sayAddress[alertCount].Left + sayAddress[alertCount].Width + 5;
                address[alertCount].Width = 150;
                grpBox[alertCount].Controls.Add(optAdd[alertCount]);
                optAdd[alertCount].Top = 15;
                optAdd[alertCount].Left = address[alertCount].Left + address[alertCount].Width + 5;
                optAdd[alertCount].Text = "Uses Addresses";
                optAdd[alertCount].AutoSize = true;
                grpBox[alertCount].Controls.Add(optInter[alertCount]);
                optInter[alertCount].Top = 15;
                optInter[alertCount].Left = optAdd[alertCount].Left + optAdd[alertCount].Width + 5;
                optInter[alertCount].Text = "Uses Intersections";
                optInter[alertCount].AutoSize = true;
                grpBox[alertCount].Height = address[alertCount].Height + 30;
            }
        }

        /// <summary>
        /// Replaces the whole table with what is on screen: one DELETE, then one INSERT per row.
        /// Rows whose main text box is empty are dropped, which is how a row gets removed.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e) {
            if(Common.editingWhat == "addresses") {
                Common.sendSQLCommandA("DELETE FROM [Addresses]");
                for(int addressCount = 0; addressCount < address.Length; addressCount++) {
                    // VALUES is positional, so the three values must stay in the table's column
                    // order: address, victims, battalion. The combo's Text is saved, so a typed
                    // battalion that is not in the list is kept too.
                    if(address[addressCount].Text != "")
                        Common.sendSQLCommandA("INSERT INTO [Addresses] VALUES ('" + escapeQuotes(address[addressCount].Text) + "', '" + escapeQuotes(victims[addressCount].Text) + "', '" + escapeQuotes(cboBat[addressCount].Text) + "')");
                }
            }

            if(Common.editingWhat == "intersections") {
                Common.sendSQLCommandA("DELETE FROM [Intersections]");
                for(int intersectionCount = 0; intersectionCount < address.Length; intersectionCount++) {
                    // Intersections store two values: the corner text and the battalion.
                    if(address[intersectionCount].Text != "")
                        Common.sendSQLCommandA("INSERT INTO [Intersections] VALUES ('" + escapeQuotes(address[intersectionCount].Text) + "', '" + escapeQuotes(cboBat[intersectionCount].Text) + "')");
                }
            }

            if(Common.editingWhat == "alerts") {
                Common.sendSQLCommandA("DELETE FROM [Alerts]");
                for(int alertCount = 0; alertCount < address.Length; alertCount++) {
                    if(address[alertCount].Text != "") {
                        // Writes the pair of flags. '1','0' means the alert uses addresses and
                        // '0','1' means it uses intersections, so exactly one of them is set.
                        if(optAdd[alertCount].Checked)
                            Common.sendSQLCommandA("INSERT INTO [Alerts] VALUES ('" + escapeQuotes(address[alertCount].Text) + "', '1', '0')");
                        else
                            Common.sendSQLCommandA("INSERT INTO [Alerts] VALUES ('" + escapeQuotes(address[alertCount].Text) + "', '0', '1')");
                    }
                }
            }

            #region Update the flowlayout panel and make it render again... sorta-kinda
            // Removes the row group boxes from the panel before the arrays are emptied, so
            // reloading does not show each row twice. Disposing a row also frees its labels and
            // boxes.
            foreach(GroupBox row in grpBox)
                row.Dispose();
            flwMain.Controls.Clear();
            // Emptying the arrays lets Load start over at index 0. Load's row counter and the
            // array length then agree again.
            Array.Resize(ref grpBox, 0);
            Array.Resize(ref sayBattalion, 0);
            Array.Resize(ref sayAddress, 0);
            Array.Resize(ref cboBat, 0);
            Array.Resize(ref address, 0);
            // The victim arrays only hold controls in addresses mode, so they are only emptied
            // there.
            if(Common.editingWhat == "addresses") {
                Array.Resize(ref sayVictims, 0);
                Array.Resize(ref victims, 0);
            }
            // Without clearing it, Load would append every battalion again and each combo would
            // list them twice.
            BattalionList.Clear();

            // Rebuilds the rows from the saved table, so rows with empty text disappear and the
            // remaining ones appear in the order the database returns them.
            frmEditList_Load(null, null);
            #endregion

            MessageBox.Show("Saved!");
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL string literal. For example,
        /// O'Neil becomes O''Neil. A null string is returned as null.
        /// </summary>
        private static string escapeQuotes(string text) {
            if(text == null)
                return text;
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Clears editingWhat so no editing mode stays set after this form closes, then brings the
        /// parent form back and restarts its random-event timer.
        /// </summary>
        private void cmdBack_Click(object sender, EventArgs e) {
            Common.editingWhat = String.Empty;
            parentForm.Show();
            parentForm.tmrRandEvent.Enabled = true;
            Close();
        }

        /// <summary>
        /// Marking the key press as handled makes the text box ignore the apostrophe, so it never
        /// appears in the text.
        /// </summary>
        private void antiApostrophe(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == '\'')
                e.Handled = true;
        }
    }
}
