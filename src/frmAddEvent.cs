using System;
using System.Windows.Forms;

namespace fireGTA
{
    public partial class frmAddEvent : Form
    {
        public string ID;
        public frmCallDetail parentForm;

        public frmAddEvent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Records the event at the time it is added, then has the call's detail reload its events.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            Common.sendSQLCommand("INSERT INTO CallDetails VALUES (@p0, @p1, @p2)", ID, DateTime.Now, txtEvent.Text);
            parentForm.updateEvents();
            this.Close();
        }
    }
}
