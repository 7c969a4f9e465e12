// Stand-in for the ShellLinkLib library, which is not available here: its ShellContextMenu class.
// It shows the shell's own context menu for files, the one Explorer shows on a right click, and
// runs the command that the user picks (IShellFolder.GetUIObjectOf -> IContextMenu).
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ShellLinkLib
{
    /// <summary>
    /// Turns each file path into a shell item ID list and binds it to its parent folder, asks the
    /// first file's folder for an IContextMenu over all the child IDs, and has it fill a popup menu
    /// with command IDs from FIRST_COMMAND up. The menu is tracked with TPM_RETURNCMD, so the
    /// chosen ID is returned rather than posted, and 0 means nothing was picked. A picked command
    /// is run by passing its offset from FIRST_COMMAND as the verb. The finally block destroys the
    /// menu and frees the full ID lists.
    /// </summary>
    public class ShellContextMenu
    {
        private const uint CMF_EXPLORE = 0x4;
        private const uint TPM_RETURNCMD = 0x100;
        private const uint FIRST_COMMAND = 1;
        private const uint LAST_COMMAND = 0x7FFF;
        private const int SW_SHOWNORMAL = 1;

        // The methods up to the last one called are declared, in vtable order.
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214E6-0000-0000-C000-000000000046")]
        private interface IShellFolder
        {
            void ParseDisplayName(IntPtr hwnd, IntPtr pbc, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten, out IntPtr ppidl, ref uint pdwAttributes);
            void EnumObjects(IntPtr hwnd, uint grfFlags, out IntPtr ppenumIDList);
            void BindToObject(IntPtr pidl, IntPtr pbc, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out IntPtr ppv);
            void BindToStorage(IntPtr pidl, IntPtr pbc, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out IntPtr ppv);
            [PreserveSig]
            int CompareIDs(IntPtr lParam, IntPtr pidl1, IntPtr pidl2);
            void CreateViewObject(IntPtr hwndOwner, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out IntPtr ppv);
            void GetAttributesOf(uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl, ref uint rgfInOut);
            void GetUIObjectOf(IntPtr hwndOwner, uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, IntPtr rgfReserved, [MarshalAs(UnmanagedType.Interface)] out IContextMenu ppv);
        }

        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214E4-0000-0000-C000-000000000046")]
        private interface IContextMenu
        {
            [PreserveSig]
            int QueryContextMenu(IntPtr hmenu, uint indexMenu, uint idCmdFirst, uint idCmdLast, uint uFlags);
            void InvokeCommand(ref CMINVOKECOMMANDINFO pici);
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct CMINVOKECOMMANDINFO
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            public IntPtr lpVerb;
            public IntPtr lpParameters;
            public IntPtr lpDirectory;
            public int nShow;
            public uint dwHotKey;
            public IntPtr hIcon;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHParseDisplayName(string pszName, IntPtr pbc, out IntPtr ppidl, uint sfgaoIn, out uint psfgaoOut);

        [DllImport("shell32.dll")]
        private static extern int SHBindToParent(IntPtr pidl, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out IShellFolder ppv, out IntPtr ppidlLast);

        [DllImport("user32.dll")]
        private static extern IntPtr CreatePopupMenu();

        [DllImport("user32.dll")]
        private static extern bool DestroyMenu(IntPtr hMenu);

        [DllImport("user32.dll")]
        private static extern int TrackPopupMenuEx(IntPtr hmenu, uint fuFlags, int x, int y, IntPtr hwnd, IntPtr lptpm);

        [DllImport("user32.dll")]
        private static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Shows the shell menu of the files at screenPos, owned by the active window, and runs the
        /// chosen command. The files are taken to lie in the folder of the first one.
        /// </summary>
        public void ShowContextMenu(FileInfo[] files, System.Drawing.Point screenPos)
        {
            IntPtr[] pidls = new IntPtr[files.Length];
            IntPtr[] childPidls = new IntPtr[files.Length];
            IShellFolder parentFolder = null;
            IContextMenu contextMenu = null;
            IntPtr menu = CreatePopupMenu();
            try
            {
                for (int i = 0; i < files.Length; i++)
                {
                    uint attributes;
                    IShellFolder folder;
                    Marshal.ThrowExceptionForHR(SHParseDisplayName(files[i].FullName, IntPtr.Zero, out pidls[i], 0, out attributes));
                    Marshal.ThrowExceptionForHR(SHBindToParent(pidls[i], typeof(IShellFolder).GUID, out folder, out childPidls[i]));
                    if (parentFolder == null)
                    {
                        parentFolder = folder;
                    }
                }

                IntPtr owner = GetActiveWindow();
                parentFolder.GetUIObjectOf(owner, (uint)files.Length, childPidls, typeof(IContextMenu).GUID, IntPtr.Zero, out contextMenu);
                contextMenu.QueryContextMenu(menu, 0, FIRST_COMMAND, LAST_COMMAND, CMF_EXPLORE);

                int command = TrackPopupMenuEx(menu, TPM_RETURNCMD, screenPos.X, screenPos.Y, owner, IntPtr.Zero);
                if (command >= FIRST_COMMAND)
                {
                    CMINVOKECOMMANDINFO invoke = new CMINVOKECOMMANDINFO();
                    invoke.cbSize = Marshal.SizeOf(typeof(CMINVOKECOMMANDINFO));
                    invoke.hwnd = owner;
                    invoke.lpVerb = (IntPtr)(command - FIRST_COMMAND);
                    invoke.nShow = SW_SHOWNORMAL;
                    contextMenu.InvokeCommand(ref invoke);
                }
            }
            finally
            {
                DestroyMenu(menu);
                foreach (IntPtr pidl in pidls)
                {
                    Marshal.FreeCoTaskMem(pidl);
                }
            }
        }
    }
}
