// Stand-in for the ShellLinkLib library, which is not available here: its FileProperties helper,
// which opens the shell's own Properties sheet for a file or folder.
using System;
using System.Runtime.InteropServices;

namespace ShellLinkLib
{
    public static class FileProperties
    {
        private const uint SHOP_FILEPATH = 0x2;

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern bool SHObjectProperties(IntPtr hwnd, uint shopObjectType, string pszObjectName, string pszPropertyPage);

        public static void ShowFileProperties(string path)
        {
            SHObjectProperties(IntPtr.Zero, SHOP_FILEPATH, path, null);
        }
    }
}
