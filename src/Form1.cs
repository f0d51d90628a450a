/*
 * Main window: a left panel of command buttons, a tree on the right whose root node "nodMain"
 * holds one child per active fire call, and two timers. The event timer fires every 420000 ms
 * (seven minutes) and, like the Force Emergency button, asks a new frmNewJob whether to raise an
 * alert. The public addNewFireJob and removeFireJob keep the tree's children keyed by call ID.
 * Other buttons open child forms or update and wipe tables through Common, and the edit menu hands
 * control to frmEditList through the shared Common.editingWhat value.
 */
using System;
using System.Windows.Forms;

namespace fireGTA
{
    public partial class Form1 : Form
    {

        public Form1()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Points at data.sdf in the folder the executable started from, so the database file must
        /// sit beside the program.
        /// </summary>
        public static string ConnectString()
        {
            return "Data Source=" + Application.StartupPath + "\\data.sdf";            
        }

        public static string ConnectStringAddress()
        {
            return "Data Source=" + Application.StartupPath + "\\addresses.sdf";
        }

        /// <summary>
        /// Passing false lets willRaiseAlert decide; cmdForceEmer_Click differs only by passing
        /// true. The form gets parentForm before setNewAlert runs, and when no alert is raised it
        /// is closed without being shown.
        /// </summary>
        private void tmrRandEvent_Tick(object sender, EventArgs e)
        {
            frmNewJob x = new frmNewJob();
            if (x.willRaiseAlert(false))
            {
                x.Show();
                x.parentForm = this;
                x.setNewAlert();
            }
            else
            {
                x.Close();
            }
        }
        private void cmdForceEmer_Click(object sender, EventArgs e)
        {
            frmNewJob x = new frmNewJob();
            if (x.willRaiseAlert(true))
            {
                x.Show();
                x.parentForm = this;
                x.setNewAlert();
            }
            else
            {
                x.Close();
            }
        }

        /// <summary>
        /// The button caption is the only record of the timer state, so both caption strings here
        /// must match the designer's initial "Turn Event Timer Off".
        /// </summary>
        private void cmdTmrCh_Click(object sender, EventArgs e)
        {
            if (cmdTmrCh.Text == "Turn Event Timer Off")
            {
                tmrRandEvent.Enabled = false;
                cmdTmrCh.Text = "Turn Event Timer On";
            }
            else
            {
                tmrRandEvent.Enabled = true;
                cmdTmrCh.Text = "Turn Event Timer Off";
            }
        }
        /// <summary>
        /// ID becomes the node's key (its Name), which removeFireJob and the double-click handler
        /// read back.
        /// </summary>
        public void addNewFireJob(string ID, string Display)
        {
            treeView1.Nodes["nodMain"].Nodes.Add(ID, Display);
        }

        private void cmdDismiss_Click(object sender, EventArgs e)
        {
            // No WHERE clause, so every engine row is set Available and its ID emptied, matching
            // the tree cleared next.
            Common.sendSQLCommand("UPDATE EngineAvailability SET Status='Available', ID=''");
            treeView1.Nodes["nodMain"].Nodes.Clear();
            // Each engine returned gets its own Yes/No prompt; answering No leaves it unshopped.
            foreach(string engine in Common.checkFireCallTotals())
            {
                // Quotes are doubled, so O'Neil yields [Engine]='O''Neil'; a null name becomes
                // empty.
                string calls = Common.getResult(Common.TableType.data, "EngineAvailability", "Calls", "[Engine]='" + (engine ?? "").Replace("'", "''") + "'");
                string alert = "Engine '"+engine+"' has reached or exceeded 10 calls without visiting a shop (current calls: "+calls+")\n\nWould you like to shop this engine now?";
                if (MessageBox.Show(alert, "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    Common.shopEngine(engine);
            }
        }

        /// <summary>
        /// The root node is skipped because it holds no call.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name != "nodMain")
            {
                // MdiParent is set before Show so the form opens inside this window; setData runs
                // after ID and parentForm are assigned.
                frmCallDetail x = new frmCallDetail();
                x.MdiParent = this;
                x.ID = e.Node.Name;
                x.parentForm = this;
                x.Show();
                x.setData();
            }
        }
        public void removeFireJob(string ID)
        {
            // A key that matches no child leaves the tree unchanged.
            treeView1.Nodes["nodMain"].Nodes.RemoveByKey(ID);
        }

        private void cmdCustom_Click(object sender, EventArgs e)
        {
            frmCustomEmer x = new frmCustomEmer();
            x.parentForm = this;
            x.Show();
        }

        private void cmdBatTrans_Click(object sender, EventArgs e)
        {
        }

        private void cmdViewCalls_Click(object sender, EventArgs e)
        {
            frmCallRecords x = new frmCallRecords();
            x.MdiParent = this;
            x.Show();
        }

        private void cmdEngines_Click(object sender, EventArgs e)
        {
            frmEngines x = new frmEngines();
            x.MdiParent = this;
            x.Show();
        }

        private void cmdBatMap_Click(object sender, EventArgs e)
        {
            frmBat5Map x = new frmBat5Map();
            x.Show();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            Common.updateSoftware(Application.StartupPath);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Local time plus one hour in the hr-HR long time pattern: 14:05:09 local shows as
        /// 15:05:09.
        /// </summary>
        private void tmrTime_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            now = now.AddHours(1);
            txtDate.Text = now.ToString("T", System.Globalization.CultureInfo.CreateSpecificCulture("hr-HR"));
        }

        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Wipes eight tables, five through sendSQLCommand and three through sendSQLCommandA,
            // then clears the tree to match.
            if (MessageBox.Show("Are you sure you want to delete the entire database?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                Common.sendSQLCommand("DELETE FROM CallDetails");
                Common.sendSQLCommand("DELETE FROM Calls");
                Common.sendSQLCommand("DELETE FROM EngineAvailability");
                Common.sendSQLCommand("DELETE FROM ShopsEngines");
                Common.sendSQLCommand("DELETE FROM ShopsStalls");
                Common.sendSQLCommandA("DELETE FROM Addresses");
                Common.sendSQLCommandA("DELETE FROM Alerts");
                Common.sendSQLCommandA("DELETE FROM Intersections");
                treeView1.Nodes["nodMain"].Nodes.Clear();
            }
        }

        private void editAddressesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmEditList reads this shared static; the three edit handlers differ only in this
            // value. The event timer stops and this window hides while editing.
            Common.editingWhat = "addresses";
            frmEditList x = new frmEditList();
            x.parentForm = this;
            tmrRandEvent.Enabled = false;
            x.Show();
            this.Hide();
        }

        private void editIntersectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.editingWhat = "intersections";
            frmEditList x = new frmEditList();
            x.parentForm = this;
            tmrRandEvent.Enabled = false;
            x.Show();
            this.Hide();
        }

        private void editEmergenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.editingWhat = "alerts";
            frmEditList x = new frmEditList();
            x.parentForm = this;
            tmrRandEvent.Enabled = false;
            x.Show();
            this.Hide();
        }

        private void cmdShop_Click(object sender, EventArgs e)
        {
            frmShopSplash x = new frmShopSplash();
            x.Show();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

    }
}
