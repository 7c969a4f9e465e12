// Stand-in for the ShellLinkLib library, which is not available here: the members of its
// ShellLink class that the start menu calls, working through the shell's own shortcut object
// (IShellLinkW, saved and loaded through IPersistFile).
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace ShellLinkLib
{
    public class ShellLink : IDisposable
    {
        /// <summary>How the shortcut's target window is shown (a SW_ value).</summary>
        public enum LinkDisplayMode
        {
            edmNormal = 1
        }

        [ComImport, Guid("00021401-0000-0000-C000-000000000046")]
        private class CShellLink
        {
        }

        // The methods up to the last one called are declared, in vtable order.
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214F9-0000-0000-C000-000000000046")]
        private interface IShellLinkW
        {
            void GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszFile, int cch, IntPtr pfd, uint fFlags);
            void GetIDList(out IntPtr ppidl);
            void SetIDList(IntPtr pidl);
            void GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszName, int cch);
            void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);
            void GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszDir, int cch);
            void SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);
            void GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszArgs, int cch);
            void SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);
            void GetHotkey(out short pwHotkey);
            void SetHotkey(short wHotkey);
            void GetShowCmd(out int piShowCmd);
            void SetShowCmd(int iShowCmd);
            void GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszIconPath, int cch, out int piIcon);
            void SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);
            void SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, uint dwReserved);
            void Resolve(IntPtr hwnd, uint fFlags);
            void SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
        }

        private IShellLinkW link = (IShellLinkW)new CShellLink();

        /// <summary>A new, empty shortcut.</summary>
        public ShellLink()
        {
        }

        /// <summary>Loads the shortcut file; throws when the file is not a shortcut.</summary>
        public ShellLink(string linkFile)
        {
            ((IPersistFile)link).Load(linkFile, 0);
        }

        public string Description
        {
            get
            {
                StringBuilder description = new StringBuilder(1024);
                link.GetDescription(description, description.Capacity);
                return description.ToString();
            }
        }

        public string Target
        {
            set { link.SetPath(value); }
        }

        public LinkDisplayMode DisplayMode
        {
            set { link.SetShowCmd((int)value); }
        }

        public void Save(string file)
        {
            ((IPersistFile)link).Save(file, true);
        }

        public void Dispose()
        {
            if (link != null)
            {
                Marshal.FinalReleaseComObject(link);
                link = null;
            }
        }
    }
}
