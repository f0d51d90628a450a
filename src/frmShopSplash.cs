using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace fireGTA
{
    /// <summary>
    /// Shop mode: lists the engines at the shop with their stalls. Return To Service frees the
    /// selected one.
    /// </summary>
    public partial class frmShopSplash : Form
    {
        public frmShopSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also called after a return to refresh the list.
        /// </summary>
        private void frmShopSplash_Load(object sender, EventArgs e)
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            connection.Open();
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT [Engine], [Stall] FROM ShopsEngines", connection);
            DataSet set = new DataSet();
            adapter.Fill(set);
            connection.Close();
            dtaShop.DataSource = set.Tables[0];
        }

        private void cmdReturn_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid is empty; then nothing is returned.
            if (dtaShop.CurrentCell != null)
            {
                string engine = dtaShop["Engine", dtaShop.CurrentCell.RowIndex].Value.ToString();
                Common.sendSQLCommand("DELETE FROM ShopsEngines WHERE Engine=@p0", engine);
                Common.sendSQLCommand("UPDATE EngineAvailability SET Status='Available' WHERE Engine=@p0", engine);
                frmShopSplash_Load(null, null);
            }
        }
    }
}
