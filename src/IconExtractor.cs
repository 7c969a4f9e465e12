using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Win8StartMenu
{
    /// <summary>
    /// Reads the icons of an exe or dll file from its resources. GetIcon joins one icon group
    /// (RT_GROUP_ICON and the RT_ICON images it names) into an .ico image with all its sizes;
    /// SplitIcon takes such an icon apart into one Icon per size.
    /// </summary>
    public class IconExtractor : IDisposable
    {
        private const uint LOAD_LIBRARY_AS_DATAFILE = 0x2;
        private const uint LOAD_LIBRARY_AS_IMAGE_RESOURCE = 0x20;
        private static readonly IntPtr RT_ICON = (IntPtr)3;
        private static readonly IntPtr RT_GROUP_ICON = (IntPtr)14;

        private delegate bool EnumResNameProc(IntPtr hModule, IntPtr lpszType, IntPtr lpszName, IntPtr lParam);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool EnumResourceNames(IntPtr hModule, IntPtr lpszType, EnumResNameProc lpEnumFunc, IntPtr lParam);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr FindResource(IntPtr hModule, string lpName, IntPtr lpType);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);

        [DllImport("kernel32.dll")]
        private static extern IntPtr LockResource(IntPtr hResData);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint SizeofResource(IntPtr hModule, IntPtr hResInfo);

        private IntPtr hModule;

        // The names of the file's icon groups in resource order; a numbered one is kept as "#id".
        private readonly List<string> iconGroups = new List<string>();

        public IconExtractor(string file)
        {
            hModule = LoadLibraryEx(file, IntPtr.Zero, LOAD_LIBRARY_AS_DATAFILE | LOAD_LIBRARY_AS_IMAGE_RESOURCE);
            if (hModule == IntPtr.Zero)
            {
                throw new Win32Exception();
            }

            EnumResourceNames(hModule, RT_GROUP_ICON, (module, type, name, param) =>
            {
                iconGroups.Add(((long)name >> 16) == 0 ? "#" + (long)name : Marshal.PtrToStringUni(name));
                return true;
            }, IntPtr.Zero);
        }

        /// <summary>The index-th icon group of the file as one icon holding all its sizes.</summary>
        public Icon GetIcon(int index)
        {
            // GRPICONDIR: reserved, type, count (3 words), then 14-byte entries whose last word is
            // the RT_ICON id; an .ico file has 16-byte entries ending in the image's file offset.
            byte[] group = GetResourceData(iconGroups[index], RT_GROUP_ICON);
            int count = BitConverter.ToUInt16(group, 4);
            byte[][] images = new byte[count][];

            using (MemoryStream ico = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(ico))
            {
                writer.Write(group, 0, 6);
                int offset = 6 + 16 * count;
                for (int i = 0; i < count; i++)
                {
                    int entry = 6 + 14 * i;
                    images[i] = GetResourceData("#" + BitConverter.ToUInt16(group, entry + 12), RT_ICON);
                    writer.Write(group, entry, 8);
                    writer.Write(images[i].Length);
                    writer.Write(offset);
                    offset += images[i].Length;
                }
                foreach (byte[] image in images)
                {
                    writer.Write(image);
                }

                ico.Position = 0;
                return new Icon(ico);
            }
        }

        /// <summary>One icon per image of the given icon, in its order.</summary>
        public static Icon[] SplitIcon(Icon icon)
        {
            byte[] data;
            using (MemoryStream ms = new MemoryStream())
            {
                icon.Save(ms);
                data = ms.ToArray();
            }

            Icon[] icons = new Icon[BitConverter.ToUInt16(data, 4)];
            for (int i = 0; i < icons.Length; i++)
            {
                int entry = 6 + 16 * i;
                int size = BitConverter.ToInt32(data, entry + 8);
                int offset = BitConverter.ToInt32(data, entry + 12);

                using (MemoryStream one = new MemoryStream())
                using (BinaryWriter writer = new BinaryWriter(one))
                {
                    writer.Write((ushort)0);
                    writer.Write((ushort)1);
                    writer.Write((ushort)1);
                    writer.Write(data, entry, 12);
                    writer.Write(6 + 16);
                    writer.Write(data, offset, size);

                    one.Position = 0;
                    icons[i] = new Icon(one);
                }
            }
            return icons;
        }

        private byte[] GetResourceData(string name, IntPtr type)
        {
            IntPtr hResInfo = FindResource(hModule, name, type);
            if (hResInfo == IntPtr.Zero)
            {
                throw new Win32Exception();
            }

            byte[] data = new byte[SizeofResource(hModule, hResInfo)];
            Marshal.Copy(LockResource(LoadResource(hModule, hResInfo)), data, 0, data.Length);
            return data;
        }

        public void Dispose()
        {
            if (hModule != IntPtr.Zero)
            {
                FreeLibrary(hModule);
                hModule = IntPtr.Zero;
            }
        }
    }
}
