// Stand-in for the Shell32 COM interop assembly ("Microsoft Shell Controls And Automation"), which
// cannot be generated on a machine without COM. It holds the two members that the start menu
// calls and hands each on, late-bound, to the shell's own Shell.Application object.
using System;
using System.Reflection;

namespace Shell32
{
    public class Shell
    {
        private readonly object shellApplication = Activator.CreateInstance(Type.GetTypeFromProgID("Shell.Application", true));

        /// <summary>Opens Windows Help and Support.</summary>
        public void Help()
        {
            Invoke("Help");
        }

        /// <summary>Shows the shell's Run dialog.</summary>
        public void FileRun()
        {
            Invoke("FileRun");
        }

        private void Invoke(string method)
        {
            shellApplication.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, shellApplication, null);
        }
    }
}
