/*
 * Pairs a DialogResult with a text value, as two public fields.
 */
using System.Windows.Forms;

namespace fireGTA {
    public class InputBoxResult {
        public DialogResult ReturnCode;
        public string Text;
    }
}
