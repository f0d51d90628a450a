using System;
using System.Windows.Forms;

namespace fireGTA
{
    public partial class frmCustomEmer : Form
    {
        public Form1 parentForm;

        public frmCustomEmer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The typed call is dispatched on an alert form, the same way as a random alert.
        /// </summary>
        private void cmdDispatch_Click(object sender, EventArgs e)
        {
            frmNewJob x = new frmNewJob();
            x.Show();
            x.parentForm = parentForm;
            x.setCustomAlert(txtType.Text, txtLocation.Text, txtVehicles.Text, txtVictims.Text, txtBat.Text);
            this.Close();
        }
    }
}
