using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Win8StartMenu
{
    public partial class MainWindow : Window
    {
        #region Fields

        // All the program's data lives in this folder: settings, pinned and recent lists, picture.
        private static readonly string OS_USER_IMAGE_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Engelmann Media\Win8Starter\";
        private static readonly string SETTINGS_FILE = OS_USER_IMAGE_PATH + "settings.ini";
        private static readonly string USER_PROGRAMS_FILE = OS_USER_IMAGE_PATH + "userprograms.txt";
        private static readonly string RECENT_PROGRAMS_FILE = OS_USER_IMAGE_PATH + "recentprograms.txt";

        // Placeholder child of a folder node or menu item whose contents are not read yet.
        private object dummyNode = null;

        // Settings, read from SETTINGS_FILE and changed in the settings window
        private bool bOpenOnHover = true;
        private bool bSearchPrograms = true;
        private bool bSortPrograms = true;
        private string sUpdateUrl = "";

        // State the hover handlers of the left pane share
        private bool bLeftSideSwitched = false;
        private bool bMouseLeaveProgramsBtn = true;
        private bool bMouseLeaveBackBtn = true;

        private ContextMenu currentBtnMenu;

        private DispatcherTimer timerMouseOverMainBtn;
        private DispatcherTimer timerMouseOverShutdown;
        private DispatcherTimer timerMouseOverProgramsBtn;
        private DispatcherTimer timerMouseOverBackBtn;

        #endregion

        public MainWindow()
        {
            this.InitializeComponent();

            timerMouseOverMainBtn = CreateHoverTimer(timerMouseOverMainBtn_Tick);
            timerMouseOverShutdown = CreateHoverTimer(timerMouseOverShutdown_Tick);
            timerMouseOverProgramsBtn = CreateHoverTimer(timerMouseOverProgramsBtn_Tick);
            timerMouseOverBackBtn = CreateHoverTimer(timerMouseOverBackBtn_Tick);
        }

        /// <summary>
        /// A hover timer: it waits as long as the system waits before it opens a submenu.
        /// </summary>
        private DispatcherTimer CreateHoverTimer(EventHandler tick)
        {
            DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(SystemParameters.MenuShowDelay) };
            timer.Tick += tick;
            return timer;
        }

        #region Win32

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        public const uint SHGFI_ICON = 0x100;
        public const uint SHGFI_SMALLICON = 0x1;
        public const uint SHGFI_DISPLAYNAME = 0x200;

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

        [DllImport("shell32.dll")]
        public static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, [MarshalAs(UnmanagedType.LPWStr)] out string pszPath);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSDisconnectSession(IntPtr hServer, int sessionId, bool bWait);

        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

        #endregion

        #region Helpers

        /// <summary>
        /// The name the shell shows for a file, folder or drive. Throws when the shell knows none,
        /// so that each caller keeps its own fallback.
        /// </summary>
        private string GetDisplayName(string path)
        {
            SHFILEINFO shinfo = new SHFILEINFO();

            if (SHGetFileInfo(path, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_DISPLAYNAME) == IntPtr.Zero
                || string.IsNullOrEmpty(shinfo.szDisplayName))
            {
                throw new FileNotFoundException("The shell has no display name for this path.", path);
            }

            return shinfo.szDisplayName;
        }

        /// <summary>
        /// The largest image of the icon: the PNG-compressed 256x256 frame where it has one.
        /// </summary>
        private Bitmap ExtractVistaIcon(Icon icon)
        {
            Icon[] icons = IconExtractor.SplitIcon(icon);
            Bitmap bitmap = icons.OrderByDescending(i => i.Width).First().ToBitmap();

            foreach (Icon i in icons)
            {
                i.Dispose();
            }
            return bitmap;
        }

        #endregion

        #region Search

        /// <summary>
        /// The files of dir and all its subfolders whose name contains the search text, hidden and
        /// system files left out. The folders are read one at a time, so one that cannot be read
        /// is skipped and the others are still searched.
        /// </summary>
        private List<FileInfo> FindMatchingFiles(string dir)
        {
            List<FileInfo> found = new List<FileInfo>();
            string text = textSearchString.Text.ToLower();

            Stack<DirectoryInfo> folders = new Stack<DirectoryInfo>();
            folders.Push(new DirectoryInfo(dir));
            while (folders.Count > 0)
            {
                DirectoryInfo folder = folders.Pop();
                try
                {
                    foreach (DirectoryInfo subfolder in folder.GetDirectories())
                    {
                        folders.Push(subfolder);
                    }

                    found.AddRange(folder.GetFiles().Where(file => !file.Attributes.HasFlag(FileAttributes.Hidden)
                        && !file.Attributes.HasFlag(FileAttributes.System)
                        && file.Name.ToLower().Contains(text)));
                }
                catch (Exception)
                {
                }
            }
            return found;
        }

        /// <summary>
        /// Fills listboxSearchPrograms with the matching shortcuts of the all-users and the
        /// per-user start menu.
        /// </summary>
        private void SearchPrograms()
        {
            listboxSearchPrograms.Items.Clear();

            foreach (string startMenu in new[] { Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) })
            {
                foreach (FileInfo file in FindMatchingFiles(startMenu))
                {
                    listboxSearchPrograms.Items.Add(CreateListItem(file.FullName));
                }
            }
        }

        /// <summary>
        /// Adds the matching files of dir and its subfolders to listboxSearchFiles, in the shape
        /// SearchFiles gives its items.
        /// </summary>
        private void DirSearch(string dir)
        {
            foreach (FileInfo file in FindMatchingFiles(dir))
            {
                ListViewItem Item = new ListViewItem();
                Item.Tag = file.FullName;
                Item.Content = file.Name;
                Item.Margin = new Thickness(4, 4, 4, 4);

                listboxSearchFiles.Items.Add(Item);
            }
        }

        #endregion

        #region Hover timers of the left pane

        private void timerMouseOverProgramsBtn_Tick(object sender, EventArgs e)
        {
            timerMouseOverProgramsBtn.Stop();

            if (!bMouseLeaveProgramsBtn)
            {
                btnMenuAllPrograms_Click(btnMenuAllPrograms, null);
            }
        }

        private void timerMouseOverBackBtn_Tick(object sender, EventArgs e)
        {
            timerMouseOverBackBtn.Stop();

            if (!bMouseLeaveBackBtn)
            {
                btnMenuBack_Click(btnMenuBack, null);
            }
        }

        #endregion

        #region Pinned and recent programs

        /// <summary>
        /// A list entry for a file: the shell's display name (else the file name less its
        /// extension) as Content, the full path as Tag.
        /// </summary>
        private ListViewItem CreateListItem(string path)
        {
            ListViewItem Item = new ListViewItem();
            Item.Tag = path;
            Item.Content = Path.GetFileNameWithoutExtension(path);
            try
            {
                Item.Content = GetDisplayName(path);
            }
            catch (Exception)
            {
            }
            Item.Margin = new Thickness(4, 4, 4, 4);
            return Item;
        }

        /// <summary>Fills the list from its file, one full path a line.</summary>
        private void LoadList(ListView list, string file)
        {
            list.Items.Clear();

            try
            {
                foreach (string path in File.ReadAllLines(file).Where(line => line.Length > 0))
                {
                    list.Items.Add(CreateListItem(path));
                }
            }
            catch (Exception)
            {
            }
        }

        private void SaveList(ListView list, string file)
        {
            try
            {
                Directory.CreateDirectory(OS_USER_IMAGE_PATH);
                File.WriteAllLines(file, list.Items.Cast<ListViewItem>().Select(item => item.Tag.ToString()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The list's entry for the path, or null.</summary>
        private ListViewItem FindListItem(ListView list, string path)
        {
            return list.Items.Cast<ListViewItem>().FirstOrDefault(item => string.Equals(item.Tag.ToString(), path, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Puts the path at the top of the recent programs, once, and keeps the ten newest.
        /// </summary>
        private void SaveRecentFile(string path)
        {
            ListViewItem known = FindListItem(listboxRecentPrograms, path);
            if (known != null)
            {
                listboxRecentPrograms.Items.Remove(known);
            }

            listboxRecentPrograms.Items.Insert(0, CreateListItem(path));

            while (listboxRecentPrograms.Items.Count > 10)
            {
                listboxRecentPrograms.Items.RemoveAt(10);
            }

            SaveList(listboxRecentPrograms, RECENT_PROGRAMS_FILE);
        }

        /// <summary>
        /// A left click on an entry of any list: an existing file is recorded and started.
        /// </summary>
        private void listItem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ListViewItem item = (ListViewItem)sender;

            try
            {
                FileInfo fi = new FileInfo(item.Tag.ToString());

                if (fi.Exists)
                {
                    SaveRecentFile(item.Tag.ToString());
                    Process.Start(item.Tag.ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pins each dropped file that is not pinned yet. The drop reports a copy, never a move,
        /// so the source leaves the dragged file where it was.
        /// </summary>
        private void PinDroppedFiles(DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;
            e.Handled = true;

            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            foreach (string path in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                if (FindListItem(listboxUserPrograms, path) == null)
                {
                    listboxUserPrograms.Items.Add(CreateListItem(path));
                }
            }

            SaveList(listboxUserPrograms, USER_PROGRAMS_FILE);
            e.Effects = DragDropEffects.Copy;
        }

        /// <summary>Lets only files be dropped.</summary>
        private void AllowFileDrop(DragEventArgs e)
        {
            e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }

        private void listboxUserPrograms_Drop(object sender, DragEventArgs e)
        {
            PinDroppedFiles(e);
        }

        private void leftBackground_Drop(object sender, DragEventArgs e)
        {
            PinDroppedFiles(e);
        }

        private void listboxRecentPrograms_Drop(object sender, DragEventArgs e)
        {
            PinDroppedFiles(e);
        }

        private void listboxUserPrograms_DragEnter(object sender, DragEventArgs e)
        {
            AllowFileDrop(e);
        }

        private void leftBackground_DragEnter(object sender, DragEventArgs e)
        {
            AllowFileDrop(e);
        }

        private void listboxRecentPrograms_DragEnter(object sender, DragEventArgs e)
        {
            AllowFileDrop(e);
        }

        /// <summary>Opens the selected entry's file, as cm_SearchPrograms_Open_Click does.</summary>
        private void OpenSelected(ListView list, bool runasadmin)
        {
            try
            {
                var selectedItem = (ListViewItem)list.SelectedItem;
                if (selectedItem == null) { return; }

                FileInfo fi = new FileInfo(selectedItem.Tag.ToString());
                if (fi.Exists)
                {
                    OpenPath(selectedItem.Tag.ToString(), runasadmin);
                }
            }
            catch (Exception)
            {
            }
        }

        private void RemoveSelected(ListView list, string file)
        {
            if (list.SelectedItem == null) { return; }

            list.Items.Remove(list.SelectedItem);
            SaveList(list, file);
        }

        private void ShowSelectedProperties(ListView list)
        {
            try
            {
                var selectedItem = (ListViewItem)list.SelectedItem;
                if (selectedItem == null) { return; }

                ShellLinkLib.FileProperties.ShowFileProperties(selectedItem.Tag.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void cm_UserList_Open_Click(object sender, RoutedEventArgs e)
        {
            OpenSelected(listboxUserPrograms, false);
        }

        private void cm_UserList_OpenAsAdmin_Click(object sender, RoutedEventArgs e)
        {
            OpenSelected(listboxUserPrograms, true);
        }

        private void cm_UserList_RemoveItem_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelected(listboxUserPrograms, USER_PROGRAMS_FILE);
        }

        private void cm_UserList_Propertiest_Click(object sender, RoutedEventArgs e)
        {
            ShowSelectedProperties(listboxUserPrograms);
        }

        private void cm_RecentList_Open_Click(object sender, RoutedEventArgs e)
        {
            OpenSelected(listboxRecentPrograms, false);
        }

        private void cm_RecentList_OpenAsAdmin_Click(object sender, RoutedEventArgs e)
        {
            OpenSelected(listboxRecentPrograms, true);
        }

        private void cm_RecentList_RemoveItem_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelected(listboxRecentPrograms, RECENT_PROGRAMS_FILE);
        }

        private void cm_RecentList_Clear_Click(object sender, RoutedEventArgs e)
        {
            listboxRecentPrograms.Items.Clear();
            SaveList(listboxRecentPrograms, RECENT_PROGRAMS_FILE);
        }

        private void cm_RecentList_Propertiest_Click(object sender, RoutedEventArgs e)
        {
            ShowSelectedProperties(listboxRecentPrograms);
        }

        #endregion

        #region Window and settings

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadSettings();
            LoadList(listboxUserPrograms, USER_PROGRAMS_FILE);
            LoadList(listboxRecentPrograms, RECENT_PROGRAMS_FILE);
            LoadUserPicture();
        }

        private void Window_Activated(object sender, EventArgs e)
        {
            textSearchString.Focus();
        }

        /// <summary>
        /// The menu closes, and the program ends, when a window of another program takes the
        /// focus. Its own windows and dialogs (settings, update, file dialog, a Properties sheet)
        /// leave it open.
        /// </summary>
        private void Window_Deactivated(object sender, EventArgs e)
        {
            uint processId;
            GetWindowThreadProcessId(GetForegroundWindow(), out processId);

            if (processId != Process.GetCurrentProcess().Id)
            {
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Reads SETTINGS_FILE, one "name=value" a line. A missing file or line keeps the default.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                foreach (string line in File.ReadAllLines(SETTINGS_FILE))
                {
                    int i = line.IndexOf('=');
                    if (i < 0) continue;

                    string value = line.Substring(i + 1).Trim();
                    switch (line.Substring(0, i).Trim())
                    {
                        case "OpenOnHover": bOpenOnHover = bool.Parse(value); break;
                        case "SearchPrograms": bSearchPrograms = bool.Parse(value); break;
                        case "SortPrograms": bSortPrograms = bool.Parse(value); break;
                        case "UpdateUrl": sUpdateUrl = value; break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void SaveSettings()
        {
            try
            {
                Directory.CreateDirectory(OS_USER_IMAGE_PATH);
                File.WriteAllLines(SETTINGS_FILE, new[]
                {
                    "OpenOnHover=" + bOpenOnHover,
                    "SearchPrograms=" + bSearchPrograms,
                    "SortPrograms=" + bSortPrograms,
                    "UpdateUrl=" + sUpdateUrl
                });
            }
            catch (Exception)
            {
            }
        }

        private void MenuItemSettings_Click(object sender, RoutedEventArgs e)
        {
            SettingsWindow dlg = new SettingsWindow(sUpdateUrl);
            dlg.Owner = this;
            dlg.chkOpenOnHover.IsChecked = bOpenOnHover;
            dlg.chkSearchPrograms.IsChecked = bSearchPrograms;
            dlg.chkSortPrograms.IsChecked = bSortPrograms;

            if (dlg.ShowDialog() != true) return;

            bOpenOnHover = dlg.chkOpenOnHover.IsChecked == true;
            bSearchPrograms = dlg.chkSearchPrograms.IsChecked == true;
            bSortPrograms = dlg.chkSortPrograms.IsChecked == true;
            SaveSettings();
        }

        #endregion
    }
}
