// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: the
// translation of the dialog's texts.
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// The texts of one program. There are no translations here, so the text for a key is the key
    /// itself.
    /// </summary>
    public class CSLocalization
    {
        /// <summary>
        /// name names the program's set of translations; there are none to load.
        /// </summary>
        public CSLocalization(string name)
        {
        }

        public string GetText(string key)
        {
            return key;
        }

        /// <summary>
        /// Puts the Text of the form and of every control on it, recursively (tab pages included),
        /// through GetText. A text is only set when it changes, so that combo boxes keep their
        /// selection.
        /// </summary>
        public void Localize(Form form)
        {
            LocalizeControl(form);
        }

        private void LocalizeControl(Control control)
        {
            string text = GetText(control.Text);
            if (text != control.Text)
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                LocalizeControl(child);
            }
        }
    }
}
