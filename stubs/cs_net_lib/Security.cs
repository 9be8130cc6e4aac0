// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: the
// licence gate that Program.cs asks before it opens the dialog.
using System;

namespace cs_net_lib
{
    /// <summary>
    /// The program's licence gate. It stands in for the maker's licence server, which is not here,
    /// so it always refuses: nothing (no key, setting, environment variable or date) lets a program
    /// pass.
    /// </summary>
    public sealed class Security
    {
        private static readonly Security instance = new Security();

        private Security()
        {
        }

        public string SecretProgramNameString { get; set; } = "";

        public string SecretVersionNumberString { get; set; } = "";

        public static Security GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Always false. It writes one line to standard error that says the licence was refused,
        /// so that a start shows why it ended. The flag changes nothing here.
        /// </summary>
        public bool ObtainPermission(bool interactive)
        {
            Console.Error.WriteLine("cs_net_lib: the licence for \"" + SecretProgramNameString + "\" (version " + SecretVersionNumberString + ") was refused: this stand-in for the licence server grants none.");
            return false;
        }
    }
}
