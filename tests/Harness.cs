using System;
using System.Linq;
using System.Windows.Forms;

namespace CS_Create_Chamfer_Symbols_DR075.Tests
{
    /// <summary>
    /// Started by a test in a process of its own: opens the dialog behind the licence gate, as
    /// Program.Main does once the gate lets it through. A timer plays the user who reads and closes
    /// each message box, printing its caption and text.
    /// </summary>
    public static class Harness
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Timer user = new Timer { Interval = 50 };
            user.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    Console.WriteLine(box.Text + ": " + Scene.Field(box, "msgbox_text"));
                    box.Close();
                }
            };
            user.Start();
            new MainDialog().Dispose();
            return 0;
        }
    }
}
