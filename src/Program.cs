/*
 * Starts the Windows Forms program: it asks a security object for permission and, only if granted,
 * shows the main dialog with the Tekla Structures main window as its owner.
 */
using System;

internal static class Program
{
    #region Entry Point
    [STAThread]
    private static void Main()
    {
        // Visual style settings must be applied before any form is created, so they come first.
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        #region Permission
        cs_net_lib.Security security = cs_net_lib.Security.GetInstance();
        security.SecretProgramNameString = ("ZALVETIA Create Chamfer Symbols (DR075)");
        security.SecretVersionNumberString = ("1.0.0.0");
        bool authorizePass = security.ObtainPermission(true);
        if (authorizePass)
        {
            #region Software Launcher Startup

            CS_Create_Chamfer_Symbols_DR075.MainDialog cs_dlg = new CS_Create_Chamfer_Symbols_DR075.MainDialog();
            try
            {
                cs_dlg.Show(Tekla.Structures.TeklaStructures.MainWindow);
                // If the dialog did not take focus, Main returns without a message loop and the
                // program ends.
                if (cs_dlg.ContainsFocus)
                {
                    System.Windows.Forms.Application.Run(cs_dlg);
                }
            }
            catch (Exception e)
            {
                // Exceptions from showing or running the dialog are shown before the program ends.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

            #endregion
        }
        #endregion
    }
    #endregion
}
