/*
 * An empty form whose constructor only sets its window title.
 */
using System.Windows.Forms;

namespace fireGTA
{
    public class frmBat5Map : Form
    {
        public frmBat5Map()
        {
            this.Text = "Battalion 5 Map";
        }
    }
}
