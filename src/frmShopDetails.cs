/*
 * Sends one engine to the shop. The caller sets EngineNo, the load lists the stalls from
 * ShopsStalls, and Send records the engine in the chosen or typed stall and marks it Shopped.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace fireGTA
{
    public partial class frmShopDetails : Form
    {
        /// <summary>
        /// Set this before the form is shown: Load copies it into the read-only engine box, and
        /// every write on Send is keyed on it.
        /// </summary>
        public string EngineNo;

        public frmShopDetails()
        {
            InitializeComponent();
        }

        private void frmShopDetails_Load(object sender, EventArgs e)
        {
            txtEngine.Text = EngineNo;
            SqlCeConnection connection = new SqlCeConnection(Form1.ConnectString());
            SqlCeCommand command = new SqlCeCommand("SELECT [Stall] FROM ShopsStalls", connection);
            connection.Open();
            SqlCeDataReader stalls = command.ExecuteReader();
            while (stalls.Read())
                cboStall.Items.Add(stalls["Stall"].ToString());
            connection.Close();
        }

        /// <summary>
        /// A typed stall that the list does not hold yet becomes one of the shop's stalls. The shop
        /// visit starts the engine's call count again.
        /// </summary>
        private void cmdSend_Click(object sender, EventArgs e)
        {
            string stall = cboStall.Text;
            Common.sendSQLCommand("INSERT INTO ShopsEngines VALUES (@p0, @p1)", EngineNo, stall);
            // This is checked against the list filled at load, so a stall that is already listed
            // is not inserted into ShopsStalls again.
            if (!cboStall.Items.Contains(stall))
                Common.sendSQLCommand("INSERT INTO ShopsStalls VALUES (@p0)", stall);
            Common.sendSQLCommand("UPDATE EngineAvailability SET Status='Shopped', Calls=0, ID='' WHERE Engine=@p0", EngineNo);
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
