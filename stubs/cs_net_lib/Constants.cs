// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: the
// version that the dialog shows in its version label.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace cs_net_lib
{
    public static class Constants
    {
        /// <summary>
        /// The version of the assembly that calls this method. It must not be inlined, or the
        /// calling assembly would be the caller's caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProtectedVersion()
        {
            return Assembly.GetCallingAssembly().GetName().Version.ToString();
        }
    }
}
