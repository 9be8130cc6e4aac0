// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: gives a
// dialog its help.
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace cs_net_lib
{
    /// <summary>
    /// Attaches itself to the form: the help provider shows the help under the keyword name for
    /// the form, and the save/load strip's help button uses the same keyword.
    /// </summary>
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string name)
        {
            if (helpProvider != null)
            {
                helpProvider.SetHelpKeyword(form, name);
                helpProvider.SetShowHelp(form, true);
            }
            if (saveLoad != null)
            {
                saveLoad.HelpKeyword = name;
            }
        }
    }
}
