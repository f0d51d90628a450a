/*
 * Shows one fire call in a red dialog so the dispatcher can assign engines and then accept or deny
 * it. The constructor plays the alert sound to the end, and tmrSound replays it until it has
 * played three times. The caller then fills the dialog in one of two ways: setNewAlert draws a
 * random alert, place and counts from the database, while setCustomAlert takes the values it is
 * given. Both fill cboEngine with available engines, listing the preferred battalion's engines
 * first. Add marks an engine Responding in the database at once and remembers it in
 * RespondingUnits. Accept stores the call under a random ID, tags those engines with it and
 * reports the call to parentForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace fireGTA
{
    public class frmNewJob : Form
    {
        /// <summary>
        /// cmdAccept_Click calls addNewFireJob on this form, so it must be assigned before the
        /// dialog can be accepted.
        /// </summary>
        public Form1 parentForm;
        private string Type;
        private string Location;
        private int Vehicles;
        private int Victims;
        private int RespondingRig;
        private int ID;
        /// <summary>
        /// Holds the last number drawn by willRaiseAlert.
        /// </summary>
        private int Value;
        /// <summary>
        /// Counts how many times the alert sound has played; the constructor sets it to 1 after the
        /// first play.
        /// </summary>
        private int Looped;
        private IContainer components;
        private Label lblMaj;
        private Label lblMin;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private TextBox lblVictims;
        private TextBox lblVehicles;
        private GroupBox groupBox2;
        private TextBox txtList;
        private Button cmdNew;
        private Button cmdAdd;
        private ComboBox cboEngine;
        private Label label3;
        private Button cmdAccept;
        private Button cmdDeny;
        private Timer tmrSound;
        /// <summary>
        /// Engines committed to this call with Add; Accept tags them with the call ID, and
        /// resetEngines keeps them out of the list.
        /// </summary>
        private List<string> RespondingUnits = new List<string>();
        /// <summary>
        /// Loads alert.wav from the program's startup folder.
        /// </summary>
        private SoundPlayer alert = new SoundPlayer(Application.StartupPath + "\\alert.wav");
        /// <summary>
        /// Battalion of the chosen location; it decides which engines are listed under the
        /// requested-battalion header.
        /// </summary>
        private string preferredBattalion = string.Empty;
        public frmNewJob()
        {
            InitializeComponent();
            // PlaySync blocks until the sound ends. tmrSound is already enabled here, but it only
            // ticks once the message loop runs.
            alert.PlaySync();
            Looped = 1;
        }

        private static string escapeSQL(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil; null is passed back unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            var rand = new Random();
            // The upper bound of Next is exclusive, so the ID falls in 100..9999.
            ID = rand.Next(100, 10000);
            // txtList ends with ", " after each engine, so two engines give a line like "E1, E2, :
            // <type> at <place>".
            parentForm.addNewFireJob(ID.ToString(), (txtList.Text + ": " + lblMaj.Text + " at " + lblMin.Text));
            // The values are inserted by position: type, location, vehicles, victims, engine list,
            // ID.
            Common.sendSQLCommand("INSERT INTO Calls VALUES ('"+ escapeSQL(lblMaj.Text) +"', '"+ escapeSQL(lblMin.Text) +"', '"+ escapeSQL(lblVehicles.Text) +"', '"+ escapeSQL(lblVictims.Text) +"', '"+ escapeSQL(txtList.Text) +"', '"+ ID.ToString() +"')");
            // Links each committed engine to this call's ID.
            foreach (string engine in RespondingUnits)
            {
                Common.sendSQLCommand("UPDATE EngineAvailability SET ID='" + ID + "' WHERE Engine='" + escapeSQL(engine) + "'");
            }
            Close();
        }

        /// <summary>
        /// Returns whether a call should be raised. If forced, the draw is 0..60, which is never
        /// above 61, so the result is always true. Otherwise the draw is 0..99 and true for 0..61,
        /// which is 62 chances in 100.
        /// </summary>
        public bool willRaiseAlert(bool isBeingForced)
        {
            var rand = new Random();
            int upperBound;
            if (isBeingForced)
            {
                upperBound = 61;
            }
            else
            {
                upperBound = 100;
            }
            Value = rand.Next(0, upperBound);
            if (Value > 61)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a random call from three sources: a row from Alerts, then a row from Addresses or
        /// Intersections, then random victim and vehicle counts. If a needed table is empty, it
        /// stops the sound, explains the problem and closes the dialog.
        /// </summary>
        public void setNewAlert()
        {
            SqlCeConnection SQLConn = new SqlCeConnection(Form1.ConnectStringAddress());
            SQLConn.Open();
            SqlCeDataAdapter SQLAdap = new SqlCeDataAdapter("SELECT * FROM [Alerts]", SQLConn);
            DataSet SQLData = new DataSet();
            SQLAdap.Fill(SQLData);

            int TotalRows = SQLData.Tables[0].Rows.Count;
            if (TotalRows == 0)
            {
                SQLConn.Close();
                tmrSound.Enabled = false;
                alert.Stop();
                MessageBox.Show("An alert tried to launch, but there were no alerts stored in the database.\n\nTo remedy this problem, right click the box in the bottom left and click \"Edit Emergencies\".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            // Next excludes its upper bound, so the count is raised by one. With 4 rows, Next(1,
            // 5) picks a row from 1 to 4.
            TotalRows++;
            Random rand = new Random();
            int alertRow = rand.Next(1, TotalRows);
            SQLAdap.Dispose();
            SQLData.Clear();
            SqlCeCommand SQLCmd = new SqlCeCommand("SELECT * FROM [Alerts]");
            SqlCeDataReader SQLRead = null;
            SQLCmd.Connection = SQLConn;
            SQLRead = SQLCmd.ExecuteReader();
            // A data reader only moves forward, so reading alertRow times leaves it on the
            // alertRow-th row, counting from 1.
            for (int i = 0; i < alertRow; i++)
            {
                SQLRead.Read();
            }
            bool UsesAddress = false;
            // The alert's UsesAddress column, read as the string "1", chooses between Addresses
            // and Intersections.
            if (SQLRead["UsesAddress"].ToString() == "1")
            {
                UsesAddress = true;
            }
            Type = SQLRead["Name"].ToString();
            lblMaj.Text = Type;
            // This local hides the Victims field; it holds the chosen address's MaxVictims.
            int Victims = 0;
            SQLRead.Close();

            if (UsesAddress)
            {
                SQLCmd.CommandText = "SELECT * FROM [Addresses]";
                SQLRead = SQLCmd.ExecuteReader();
                // The address count comes from Common.rowCountA, and the row is drawn from 1 to
                // that count.
                int addresses = Common.rowCountA("Addresses");
                if (Common.rowCountA("Addresses") == 0)
                {
                    SQLConn.Close();
                    tmrSound.Enabled = false;
                    alert.Stop();
                    MessageBox.Show("An alert tried to launch, but there were no addresses stored in the database.\n\nTo remedy this problem, right click the box in the bottom left and click \"Edit Addresses\".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                int addressRow = rand.Next(1, addresses + 1);
                // The reader is reopened so it starts again from the first row before stepping to
                // addressRow.
                SQLRead.Close();
                SQLRead = SQLCmd.ExecuteReader();
                for (int z = 0; z < addressRow; z++)
                {
                    SQLRead.Read();
                }
                lblMin.Text = SQLRead["Address"].ToString();
                Victims = Convert.ToInt32(SQLRead["MaxVictims"].ToString());
                preferredBattalion = SQLRead["RespondingBattalion"].ToString();
            }
            else
            {
                SQLCmd.CommandText = "SELECT * FROM [Intersections]";
                SQLRead = SQLCmd.ExecuteReader();
                // Intersections are counted by reading every row, not through rowCountA.
                int ct = 0;
                if (Common.rowCountA("Intersections") == 0)
                {
                    SQLConn.Close();
                    tmrSound.Enabled = false;
                    alert.Stop();
                    MessageBox.Show("An alert tried to launch, but there were no intersections stored in the database.\n\nTo remedy this problem, right click the box in the bottom left and click \"Edit Intersections\".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                while (SQLRead.Read())
                {
                    ct++;
                }
                int intersectionRow = rand.Next(1, ct + 1);
                SQLRead.Close();
                // The reader is reopened to restart from the first row before stepping to
                // intersectionRow.
                SQLRead = SQLCmd.ExecuteReader();
                for (int z = 0; z < intersectionRow; z++)
                {
                    SQLRead.Read();
                }
                lblMin.Text = SQLRead["StreetCorner"].ToString();
                preferredBattalion = SQLRead["RespondingBattalion"].ToString();
            }
            SQLRead.Close();
            SQLConn.Close();
            if (UsesAddress)
            {
                // Victims range from 0 to MaxVictims inclusive. For example, a MaxVictims of 5
                // gives 0..5. Vehicles do not apply to addresses.
                int vics = rand.Next(0, (Victims + 1));
                lblVictims.Text = vics.ToString();
                lblVehicles.Text = "N/A";
            }
            else
            {
                // At intersections, victims are 0..36 and vehicles are 0..6.
                int vics = rand.Next(0, 37);
                int vehicles = rand.Next(0, 7);
                lblVehicles.Text = vehicles.ToString();
                lblVictims.Text = vics.ToString();
            }
            // Engines are read through Form1.ConnectString, not ConnectStringAddress. This block
            // matches resetEngines, except that it neither clears the list first nor removes
            // RespondingUnits.
            SqlCeConnection fire = new SqlCeConnection(Form1.ConnectString());
            SqlCeCommand cmdEngine = new SqlCeCommand();
            SqlCeDataReader engines = null;
            cmdEngine.Connection = fire;
            cmdEngine.CommandText = "SELECT [Engine] FROM EngineAvailability WHERE Status='Available' AND Battalion=@battalion";
            cmdEngine.Parameters.AddWithValue("@battalion", preferredBattalion);
            fire.Open();
            engines = cmdEngine.ExecuteReader();
            // The header entries are plain strings, and cmdAdd_Click refuses to add them as
            // engines.
            cboEngine.Items.Add("*  Requested Battalion:");
            while (engines.Read())
            {
                cboEngine.Items.Add(engines["Engine"].ToString());
            }
            engines.Close();
            cmdEngine.CommandText = "SELECT [Engine] FROM EngineAvailability WHERE Status='Available' AND Battalion<>@battalion";
            engines = cmdEngine.ExecuteReader();
            cboEngine.Items.Add("*  Other Engines:");
            while (engines.Read())
            {
                cboEngine.Items.Add(engines["Engine"].ToString());
            }
            engines.Close();
            fire.Close();
        }

        /// <summary>
        /// Fills the alert with a call typed by the dispatcher, in place of setNewAlert's random
        /// draw.
        /// </summary>
        public void setCustomAlert(string Type, string Location, string Vehicles, string Victims, string Battalion)
        {
            lblMaj.Text = Type;
            lblMin.Text = Location;
            lblVehicles.Text = Vehicles;
            lblVictims.Text = Victims;
            preferredBattalion = Battalion;
            // Refills the engine list for the battalion just given.
            resetEngines();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // Rejects an empty choice and the two header entries.
            if (cboEngine.Text != "" && cboEngine.Text != "*  Requested Battalion:" && cboEngine.Text != "*  Other Engines:")
            {
                // Takes the value read from the engine's Calls column in EngineAvailability and
                // adds one.
                int lastCall = Convert.ToInt32(Common.getResult(Common.TableType.data, "EngineAvailability", "Calls", "Engine='" + escapeSQL(cboEngine.Text) + "'")) + 1;
                txtList.AppendText(cboEngine.Text + ", ");
                // The status condition means only an engine that is still Available is switched to
                // Responding.
                Common.sendSQLCommand("UPDATE EngineAvailability SET Status='Responding', Calls='" + lastCall + "' WHERE Engine='" + escapeSQL(cboEngine.Text) + "' AND Status='Available'");
                RespondingUnits.Add(cboEngine.Text);
                // Removing the entry keeps the same engine from being added twice.
                cboEngine.Items.RemoveAt(cboEngine.SelectedIndex);
                // Once an engine is committed, Accept becomes usable and Deny does not.
                cmdAccept.Enabled = true;
                cmdDeny.Enabled = false;
                return;
            }
            MessageBox.Show("Select an engine from the drop down menu.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        /// <summary>
        /// Opens the new-engine form with this dialog as its parentForm, and disables this dialog
        /// meanwhile.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            frmNewEngine engine = new frmNewEngine();
            engine.parentForm = this;
            engine.Show();
            this.Enabled = false;
        }

        private void cmdDeny_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs every 5 seconds. Looped starts at 1 after the constructor's play, so ticks at 1 and
        /// 2 replay the sound, giving three plays in total. The next tick stops the sound, turns
        /// the timer off and sets Looped back to 0. Stop before Play makes the sound restart from
        /// the beginning.
        /// </summary>
        private void tmrSound_Tick(object sender, EventArgs e)
        {
            if (Looped < 3)
            {
                Application.DoEvents();
                alert.Stop();
                alert.Play();
                Looped++;
            }
            else
            {
                alert.Stop();
                tmrSound.Enabled = false;
                Looped = 0;
            }
        }

        /// <summary>
        /// Rebuilds cboEngine from the current availability: the preferred battalion's engines
        /// first, then the rest, each under its header. It then drops engines already in
        /// RespondingUnits so they cannot be offered again.
        /// </summary>
        public void resetEngines()
        {
            cboEngine.Items.Clear();
            SqlCeConnection fire = new SqlCeConnection(Form1.ConnectString());
            SqlCeCommand engineCmd = new SqlCeCommand();
            SqlCeDataReader engines = null;
            engineCmd.Connection = fire;
            engineCmd.CommandText = "SELECT [Engine] FROM EngineAvailability WHERE Status='Available' AND [Battalion]=@battalion";
            engineCmd.Parameters.AddWithValue("@battalion", preferredBattalion);
            fire.Open();
            engines = engineCmd.ExecuteReader();
            cboEngine.Items.Add("*  Requested Battalion:");
            while (engines.Read())
            {
                cboEngine.Items.Add(engines["Engine"].ToString());
            }
            engines.Close();
            engineCmd.CommandText = "SELECT [Engine] FROM EngineAvailability WHERE Status='Available' AND [Battalion]<>@battalion";
            engines = engineCmd.ExecuteReader();
            cboEngine.Items.Add("*  Other Engines:");
            while (engines.Read())
            {
                cboEngine.Items.Add(engines["Engine"].ToString());
            }
            engines.Close();
            fire.Close();
            if (RespondingUnits != null)
            {
                foreach (string engine in RespondingUnits)
                {
                    cboEngine.Items.Remove(engine);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls, wires the button handlers, and starts tmrSound with a 5000 ms
        /// interval.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewJob));
            lblMaj = new Label();
            lblMin = new Label();
            groupBox1 = new GroupBox();
            lblVictims = new TextBox();
            lblVehicles = new TextBox();
            label2 = new Label();
            label1 = new Label();
            groupBox2 = new GroupBox();
            txtList = new TextBox();
            cmdNew = new Button();
            cmdAdd = new Button();
            cboEngine = new ComboBox();
            label3 = new Label();
            cmdAccept = new Button();
            cmdDeny = new Button();
            tmrSound = new Timer(components);
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMaj
            // 
            lblMaj.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMaj.Font = new Font("Modern No. 20", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMaj.Location = new Point(12, 9);
            lblMaj.Name = "lblMaj";
            lblMaj.Size = new Size(480, 65);
            lblMaj.TabIndex = 0;
            lblMaj.Text = "[ph]";
            lblMaj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMin
            // 
            lblMin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMin.Font = new Font("Modern No. 20", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMin.Location = new Point(12, 74);
            lblMin.Name = "lblMin";
            lblMin.Size = new Size(480, 48);
            lblMin.TabIndex = 1;
            lblMin.Text = "[ph]";
            lblMin.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(lblVictims);
            groupBox1.Controls.Add(lblVehicles);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(12, 125);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(480, 40);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Information";
            // 
            // lblVictims
            // 
            lblVictims.Location = new Point(282, 13);
            lblVictims.Name = "lblVictims";
            lblVictims.ReadOnly = true;
            lblVictims.Size = new Size(114, 20);
            lblVictims.TabIndex = 3;
            // 
            // lblVehicles
            // 
            lblVehicles.Location = new Point(84, 13);
            lblVehicles.Name = "lblVehicles";
            lblVehicles.ReadOnly = true;
            lblVehicles.Size = new Size(114, 20);
            lblVehicles.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(204, 16);
            label2.Name = "label2";
            label2.Size = new Size(65, 13);
            label2.TabIndex = 1;
            label2.Text = "# of Victims:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 16);
            label1.Name = "label1";
            label1.Size = new Size(72, 13);
            label1.TabIndex = 0;
            label1.Text = "# of Vehicles:";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtList);
            groupBox2.Controls.Add(cmdNew);
            groupBox2.Controls.Add(cmdAdd);
            groupBox2.Controls.Add(cboEngine);
            groupBox2.Controls.Add(label3);
            groupBox2.Location = new Point(12, 171);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(480, 72);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "Response";
            // 
            // txtList
            // 
            txtList.Location = new Point(84, 40);
            txtList.Name = "txtList";
            txtList.ReadOnly = true;
            txtList.Size = new Size(114, 20);
            txtList.TabIndex = 4;
            // 
            // cmdNew
            // 
            cmdNew.Location = new Point(275, 11);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new Size(76, 23);
            cmdNew.TabIndex = 3;
            cmdNew.Text = "New Engine";
            cmdNew.UseVisualStyleBackColor = true;
            cmdNew.Click += new EventHandler(cmdNew_Click);
            // 
            // cmdAdd
            // 
            cmdAdd.Location = new Point(204, 11);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new Size(65, 23);
            cmdAdd.TabIndex = 2;
            cmdAdd.Text = "Add";
            cmdAdd.UseVisualStyleBackColor = true;
            cmdAdd.Click += new EventHandler(cmdAdd_Click);
            // 
            // cboEngine
            // 
            cboEngine.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEngine.FormattingEnabled = true;
            cboEngine.Location = new Point(84, 13);
            cboEngine.Name = "cboEngine";
            cboEngine.Size = new Size(114, 21);
            cboEngine.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 16);
            label3.Name = "label3";
            label3.Size = new Size(48, 13);
            label3.TabIndex = 0;
            label3.Text = "Engines:";
            // 
            // cmdAccept
            // 
            cmdAccept.Enabled = false;
            cmdAccept.Location = new Point(12, 249);
            cmdAccept.Name = "cmdAccept";
            cmdAccept.Size = new Size(75, 23);
            cmdAccept.TabIndex = 4;
            cmdAccept.Text = "ACCEPT";
            cmdAccept.UseVisualStyleBackColor = true;
            cmdAccept.Click += new EventHandler(cmdAccept_Click);
            // 
            // cmdDeny
            // 
            cmdDeny.Location = new Point(417, 249);
            cmdDeny.Name = "cmdDeny";
            cmdDeny.Size = new Size(75, 23);
            cmdDeny.TabIndex = 5;
            cmdDeny.Text = "DENY";
            cmdDeny.UseVisualStyleBackColor = true;
            cmdDeny.Click += new EventHandler(cmdDeny_Click);
            // 
            // tmrSound
            // 
            tmrSound.Enabled = true;
            tmrSound.Interval = 5000;
            tmrSound.Tick += new EventHandler(tmrSound_Tick);
            // 
            // frmNewJob
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Red;
            this.ClientSize = new Size(504, 280);
            this.Controls.Add(cmdDeny);
            this.Controls.Add(cmdAccept);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(lblMin);
            this.Controls.Add(lblMaj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewJob";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ALERT";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
