/*
 * On load, a DataSet is filled from one SELECT over a connection opened and closed around that
 * read, and the DataSet's only table is bound to a grid that fills the window, where users cannot
 * add or delete rows.
 */
namespace fireGTA
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;

    /// <summary>
    /// Lists every row of Calls, read-only.
    /// </summary>
    public class frmCallRecords : Form
    {
        private DataGridView dtaCalls;

        public frmCallRecords()
        {
            this.InitializeComponent();
        }

        private void frmCallRecords_Load(object sender, EventArgs e)
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            connection.Open();
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT * FROM Calls", connection);
            DataSet set = new DataSet();
            adapter.Fill(set);
            connection.Close();
            this.dtaCalls.DataSource = set.Tables[0];
        }

        private void InitializeComponent()
        {
            this.dtaCalls = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtaCalls)).BeginInit();
            this.SuspendLayout();
            this.dtaCalls.AllowUserToAddRows = false;
            this.dtaCalls.AllowUserToDeleteRows = false;
            this.dtaCalls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtaCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtaCalls.Location = new System.Drawing.Point(0, 0);
            this.dtaCalls.Name = "dtaCalls";
            this.dtaCalls.ReadOnly = true;
            this.dtaCalls.Size = new System.Drawing.Size(640, 231);
            this.dtaCalls.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 231);
            this.Controls.Add(this.dtaCalls);
            this.Name = "frmCallRecords";
            this.Text = "Call Records";
            this.Load += new EventHandler(this.frmCallRecords_Load);
            ((System.ComponentModel.ISupportInitialize)this.dtaCalls).EndInit();
            this.ResumeLayout(false);
        }
    }
}
