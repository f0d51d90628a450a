using System;
using System.Windows.Forms;

namespace fireGTA
{
    public partial class frmNewEngine : Form
    {
        public frmNewJob parentForm;

        public frmNewEngine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new engine starts Available with no calls and no call ID. The alert's list is then
        /// rebuilt so the engine can be added to this call.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            Common.sendSQLCommand("INSERT INTO EngineAvailability VALUES (@p0, @p1, 'Available', 0, '')", txtEngine.Text, txtBat.Text);
            parentForm.resetEngines();
            this.Close();
        }

        /// <summary>
        /// The alert was disabled when this form opened, so it is enabled again however this form
        /// closes.
        /// </summary>
        private void frmNewEngine_FormClosed(object sender, FormClosedEventArgs e)
        {
            parentForm.Enabled = true;
        }
    }
}
