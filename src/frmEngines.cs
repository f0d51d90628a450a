/*
 * Lists the Engine names from EngineAvailability in a read-only grid that is reloaded on Load and
 * after each delete. Delete removes the rows matching the selected row's engine. Double-clicking a
 * row opens frmEngineDetail, filled with that engine's Status, Battalion and Calls, each fetched
 * by a separate Common.getResult lookup.
 */
namespace fireGTA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmEngines : Form
    {
        private IContainer components;
        private DataGridView dtaEngines;
        private Button cmdDel;
        private Panel panel1;

        public frmEngines()
        {
            this.InitializeComponent();
        }

        private static string escapeSql(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private void cmdDel_Click(object sender, EventArgs e)
        {
            if (this.dtaEngines.CurrentCell != null)
            {
                // Column 0 is Engine, the only column the load query selects; every row with that
                // engine name is deleted, not just the selected one.
                Common.sendSQLCommand("DELETE FROM EngineAvailability WHERE [Engine]='" + escapeSql(this.dtaEngines[0, this.dtaEngines.CurrentCell.RowIndex].Value.ToString()) + "'");
                // Reruns the Load handler to rebind the grid; it ignores both arguments, so
                // passing nulls is fine.
                this.frmEngines_Load(null, null);
            }
        }

        private void dtaEngines_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which has no Engine cell to
            // read.
            if (e.RowIndex < 0)
            {
                return;
            }
            string engine = this.dtaEngines["Engine", e.RowIndex].Value.ToString();
            frmEngineDetail detail = new frmEngineDetail();
            // The detail form is shown first and filled afterwards by setForm.
            detail.Show();
            detail.setForm(engine, Common.getResult(Common.TableType.data, "EngineAvailability", "Status", "[Engine]='" + escapeSql(engine) + "'"), Common.getResult(Common.TableType.data, "EngineAvailability", "Battalion", "[Engine]='" + escapeSql(engine) + "'"), Common.getResult(Common.TableType.data, "EngineAvailability", "Calls", "[Engine]='" + escapeSql(engine) + "'"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmEngines_Load(object sender, EventArgs e)
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            connection.Open();
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT [Engine] FROM EngineAvailability", connection);
            DataSet set = new DataSet();
            adapter.Fill(set);
            connection.Close();
            this.dtaEngines.DataSource = set.Tables[0];
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEngines));
            this.dtaEngines = new System.Windows.Forms.DataGridView();
            this.cmdDel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dtaEngines)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.dtaEngines.AllowUserToAddRows = false;
            this.dtaEngines.AllowUserToDeleteRows = false;
            this.dtaEngines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtaEngines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtaEngines.Location = new System.Drawing.Point(0, 0);
            this.dtaEngines.Name = "dtaEngines";
            this.dtaEngines.ReadOnly = true;
            this.dtaEngines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtaEngines.Size = new System.Drawing.Size(512, 231);
            this.dtaEngines.TabIndex = 0;
            this.dtaEngines.CellDoubleClick += new DataGridViewCellEventHandler(this.dtaEngines_CellDoubleClick);
            this.cmdDel.Location = new System.Drawing.Point(3, 3);
            this.cmdDel.Name = "cmdDel";
            this.cmdDel.Size = new System.Drawing.Size(75, 23);
            this.cmdDel.TabIndex = 2;
            this.cmdDel.Text = "Delete";
            this.cmdDel.UseVisualStyleBackColor = true;
            this.cmdDel.Click += new EventHandler(this.cmdDel_Click);
            this.panel1.Controls.Add(this.cmdDel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 193);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 38);
            this.panel1.TabIndex = 2;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dtaEngines);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "frmEngines";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Engines";
            this.Load += new EventHandler(this.frmEngines_Load);
            ((System.ComponentModel.ISupportInitialize)this.dtaEngines).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sends the engine in the current row to Common.shopEngine.
        /// </summary>
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            string engine = this.dtaEngines["Engine", this.dtaEngines.CurrentCell.RowIndex].Value.ToString();
            Common.shopEngine(engine);
        }
    }
}
