/*
 * Read-only detail card for one fire engine: setForm fills the four boxes, and the shop button
 * sends the engine to the shops, then reloads its row so the card shows the new values.
 */
using System;
using System.Windows.Forms;

namespace fireGTA
{
    public partial class frmEngineDetail : Form
    {
        public frmEngineDetail()
        {
            InitializeComponent();
        }
        
        public void setForm(string Engine, string Status, string Battalion, string Calls)
        {
            txtEngine.Text = Engine;
            txtStatus.Text = Status;
            txtBat.Text = Battalion;
            txtCalls.Text = Calls;
            // Nothing re-enables the button, so a shopped engine cannot be shopped again from this
            // form.
            if (Status == "Shopped")
                cmdShop.Enabled = false;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdShop_Click(object sender, EventArgs e)
        {
            string engine = txtEngine.Text;
            Common.shopEngine(engine);
            string safeEngine = (engine ?? "").Replace("'", "''");
            // Status is reread after shopEngine, so if it now reads Shopped, setForm disables the
            // button.
            setForm(engine, Common.getResult(Common.TableType.data, "EngineAvailability", "Status", "[Engine]='" + safeEngine + "'"),
                Common.getResult(Common.TableType.data, "EngineAvailability", "Battalion", "[Engine]='" + safeEngine + "'"),
                Common.getResult(Common.TableType.data, "EngineAvailability", "Calls", "[Engine]='" + safeEngine + "'"));
        }
    }
}
