/*
 * Shows one fire call in a fixed dialog. setData loads the call's type, location and responding
 * rigs by ID, then its event log, then the EngineAvailability status that decides which buttons
 * start disabled. The buttons move the engine rows sharing that ID from On Scene to Returning to
 * Available. Each one writes to the database first and then mirrors the new status in lblStatus.
 * ID must be set before setData runs, and parentForm must be set before Trucks Returned is
 * pressed.
 */
namespace fireGTA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCallDetail : Form
    {
        /// <summary>
        /// Main form; cmdReturn_Click calls its removeFireJob with this call's ID.
        /// </summary>
        public Form1 parentForm;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Call ID that matches rows in Calls, CallDetails and EngineAvailability; setData and
        /// updateEvents send a null ID as an empty string.
        /// </summary>
        public string ID;
        private System.Windows.Forms.Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox lblLocation;
        private TextBox lblRigs;
        private TextBox lblStatus;
        private TextBox lblType;
        private Button cmdAdd;
        private Button cmdClear;
        private Button cmdOnScene;
        private Button cmdReturn;
        private DataGridView dtaEvents;

        public frmCallDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null stays null and so concatenates as nothing.
        /// </summary>
        private static string escapeSql(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            frmAddEvent addEvent = new frmAddEvent();
            addEvent.ID = this.ID;
            // Hands the new window this call's ID and this form.
            addEvent.parentForm = this;
            addEvent.Show();
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            Common.sendSQLCommand("UPDATE EngineAvailability SET Status='Returning' WHERE ID='" + escapeSql(this.ID) + "'");
            // Only Trucks Returned stays enabled, since Returning can only move on to Available;
            // setData applies the same rule when the dialog is reopened.
            this.cmdClear.Enabled = false;
            this.cmdOnScene.Enabled = false;
            this.lblStatus.Text = "Returning";
        }

        private void cmdOnScene_Click(object sender, EventArgs e)
        {
            Common.sendSQLCommand("UPDATE EngineAvailability SET Status='On Scene' WHERE ID='" + escapeSql(this.ID) + "'");
            this.cmdOnScene.Enabled = false;
            this.lblStatus.Text = "On Scene";
        }

        private void cmdReturn_Click(object sender, EventArgs e)
        {
            // Before freeing the engines, offers to shop each engine that
            // Common.checkFireCallTotals returns, showing its current Calls count from
            // EngineAvailability.
            foreach (string engine in Common.checkFireCallTotals())
            {
                string result = Common.getResult(Common.TableType.data, "EngineAvailability", "Calls", "[Engine]='" + escapeSql(engine) + "'");
                if (MessageBox.Show("Engine '" + engine + "' has reached or exceeded 10 calls without visiting a shop (current calls: " + result + ")\n\nWould you like to shop this engine now?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Common.shopEngine(engine);
                }
            }
            Common.sendSQLCommand("UPDATE EngineAvailability SET Status='Available' WHERE ID='" + escapeSql(this.ID) + "'");
            // Runs after the line above, so the rows just made Available also have their call ID
            // cleared, along with any other Available rows.
            Common.sendSQLCommand("UPDATE EngineAvailability SET ID='' WHERE Status='Available'");
            this.cmdOnScene.Enabled = false;
            this.cmdClear.Enabled = false;
            this.cmdReturn.Enabled = false;
            this.lblStatus.Text = "Available";
            // this.ID still holds the call ID here, because only the database rows were cleared.
            this.parentForm.removeFireJob(this.ID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCallDetail));
            this.label1 = new System.Windows.Forms.Label();
            this.lblRigs = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtaEvents = new System.Windows.Forms.DataGridView();
            this.cmdOnScene = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdReturn = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtaEvents)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Trucks Responding:";
            this.lblRigs.Location = new System.Drawing.Point(304, 6);
            this.lblRigs.Name = "lblRigs";
            this.lblRigs.ReadOnly = true;
            this.lblRigs.Size = new System.Drawing.Size(120, 20);
            this.lblRigs.TabIndex = 1;
            this.lblType.Location = new System.Drawing.Point(69, 6);
            this.lblType.Name = "lblType";
            this.lblType.ReadOnly = true;
            this.lblType.Size = new System.Drawing.Size(120, 20);
            this.lblType.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Type:";
            this.lblLocation.Location = new System.Drawing.Point(69, 32);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.ReadOnly = true;
            this.lblLocation.Size = new System.Drawing.Size(120, 20);
            this.lblLocation.TabIndex = 5;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Location:";
            this.dtaEvents.AllowUserToAddRows = false;
            this.dtaEvents.AllowUserToDeleteRows = false;
            this.dtaEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtaEvents.Location = new System.Drawing.Point(12, 61);
            this.dtaEvents.Name = "dtaEvents";
            this.dtaEvents.ReadOnly = true;
            this.dtaEvents.Size = new System.Drawing.Size(412, 108);
            this.dtaEvents.TabIndex = 6;
            this.cmdOnScene.Location = new System.Drawing.Point(93, 175);
            this.cmdOnScene.Name = "cmdOnScene";
            this.cmdOnScene.Size = new System.Drawing.Size(120, 23);
            this.cmdOnScene.TabIndex = 7;
            this.cmdOnScene.Text = "On Scene";
            this.cmdOnScene.UseVisualStyleBackColor = true;
            this.cmdOnScene.Click += new System.EventHandler(this.cmdOnScene_Click);
            this.cmdAdd.Location = new System.Drawing.Point(12, 175);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 23);
            this.cmdAdd.TabIndex = 8;
            this.cmdAdd.Text = "Add Event";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            this.cmdClear.Location = new System.Drawing.Point(219, 175);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(96, 23);
            this.cmdClear.TabIndex = 9;
            this.cmdClear.Text = "Situation Cleared";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            this.cmdReturn.Location = new System.Drawing.Point(321, 175);
            this.cmdReturn.Name = "cmdReturn";
            this.cmdReturn.Size = new System.Drawing.Size(96, 23);
            this.cmdReturn.TabIndex = 10;
            this.cmdReturn.Text = "Trucks Returned";
            this.cmdReturn.UseVisualStyleBackColor = true;
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            this.lblStatus.Location = new System.Drawing.Point(304, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.ReadOnly = true;
            this.lblStatus.Size = new System.Drawing.Size(120, 20);
            this.lblStatus.TabIndex = 12;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(258, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Status:";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 205);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdReturn);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdOnScene);
            this.Controls.Add(this.dtaEvents);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblRigs);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "frmCallDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Call Detail";
            ((System.ComponentModel.ISupportInitialize)(this.dtaEvents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fills the form for this.ID. The first Calls row supplies the three text boxes and
        /// updateEvents loads the log. The first matching EngineAvailability row's status then sets
        /// the buttons, e.g. Returning disables both On Scene and Situation Cleared.
        /// </summary>
        public void setData()
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader = null;
            command.Connection = connection;
            command.CommandText = "SELECT * FROM Calls WHERE ID=@ID";
            command.Parameters.AddWithValue("@ID", this.ID ?? string.Empty);
            connection.Open();
            reader = command.ExecuteReader();
            reader.Read();
            this.lblType.Text = reader["Type"].ToString();
            this.lblLocation.Text = reader["Location"].ToString();
            this.lblRigs.Text = reader["RespondingRig"].ToString();
            connection.Close();
            this.updateEvents();
            connection = new SqlCeConnection(Form1.ConnectString());
            command = new SqlCeCommand();
            reader = null;
            command.Connection = connection;
            command.CommandText = "SELECT Status FROM EngineAvailability WHERE ID=@ID";
            command.Parameters.AddWithValue("@ID", this.ID ?? string.Empty);
            connection.Open();
            reader = command.ExecuteReader();
            reader.Read();
            if (reader["Status"].ToString() == "On Scene")
            {
                this.cmdOnScene.Enabled = false;
            }
            if (reader["Status"].ToString() == "Returning")
            {
                this.cmdOnScene.Enabled = false;
                this.cmdClear.Enabled = false;
            }
            this.lblStatus.Text = reader["Status"].ToString();
            reader.Close();
            connection.Close();
        }

        /// <summary>
        /// Replaces the grid's DataSource with the Time and Event columns of every CallDetails row
        /// for this call, so calling it again refreshes the log.
        /// </summary>
        public void updateEvents()
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            connection.Open();
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT [Time], [Event] FROM CallDetails WHERE ID=@ID", connection);
            adapter.SelectCommand.Parameters.AddWithValue("@ID", this.ID ?? string.Empty);
            DataSet set = new DataSet();
            adapter.Fill(set);
            connection.Close();
            this.dtaEvents.DataSource = set.Tables[0];
        }
    }
}
