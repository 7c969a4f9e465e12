/*
 * Builds cascading folder menus that open beside the mouse and wires the main folder buttons to
 * them. CreateContextMenuBrowser fills currentBtnMenu with one item per visible subfolder, then
 * one per visible file, and opens it. Each folder item holds only dummyNode until
 * subitem_SubmenuOpened reads its folder the first time it opens. A button click either hands the
 * folder to OpenPath or, when the button's ExpandPath element is visible, opens the menu at once.
 * On hover each button shows its large icon through ShowCurrentIcon and, when bOpenOnHover is set,
 * puts its folder in timerMouseOverMainBtn.Tag and starts that timer; the tick builds the menu,
 * and MouseLeave stops the timer so a short pass over a button opens nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using System.Media;
using System.Windows.Media;
using ShellLinkLib;
using System.Windows.Resources;
using System.IO.IsolatedStorage;
using System.Security;
using System.Security.Permissions;

namespace Win8StartMenu
{
    public partial class MainWindow : Window
    {
        #region Load Current Location Beside Mouse

        /// <summary>
        /// Replaces currentBtnMenu with a fresh menu for path and opens it; an unreadable or null
        /// path still opens a menu, empty where the reads failed.
        /// </summary>
        void CreateContextMenuBrowser(string path)
        {
            currentBtnMenu = new ContextMenu();

            #region Get Directories

            // Folders and files are read in separate try blocks, so a folder list that cannot be
            // read still leaves the files listed, and the other way round.
            try
            {
                // A null path makes this throw ArgumentNullException, which is caught, as happens
                // when a known-folder lookup fails.
                IEnumerable<string> directories = Directory.GetDirectories(path);

                foreach (string s in directories)
                {
                    DirectoryInfo current = new DirectoryInfo(s);

                    // Hidden and system folders are left out of the menu, the same rule the file
                    // loop and FindMatchingFiles keep.
                    if ((current.Attributes.HasFlag(FileAttributes.Hidden)) ||
                        (current.Attributes.HasFlag(FileAttributes.System)))
                        continue;

                    System.Windows.Controls.MenuItem m = new System.Windows.Controls.MenuItem();
                    // The fallback header is the last path segment, e.g. "Projects" for
                    // "C:\Users\me\Projects"; the shell name replaces it when GetDisplayName does
                    // not throw.
                    string itemDisplayName = s.Substring(s.LastIndexOf("\\") + 1);

                    try
                    {
                        itemDisplayName = GetDisplayName(s);
                    }
                    catch (Exception)
                    {
                    }

                    // Every folder gets the same packaged 16x16 picture instead of a shell icon.
                    System.Windows.Controls.Image image = new System.Windows.Controls.Image { Source = new BitmapImage(new Uri("pack://application:,,,/Images/Main/folder.png")) };
                    image.Width = 16;
                    image.Height = 16;

                    m.Header = itemDisplayName;
                    m.Icon = image;
                    m.Tag = s;
                    m.FontWeight = FontWeights.Normal;
                    // The placeholder child gives the item a submenu arrow and lets SubmenuOpened
                    // fire; subitem_SubmenuOpened swaps it for the folder's real contents.
                    m.Items.Add(dummyNode);

                    // Folder items get the same click handlers as files; the left-click handler
                    // starts nothing for them because FileInfo.Exists is false for a directory.
                    m.SubmenuOpened += new RoutedEventHandler(subitem_SubmenuOpened);
                    m.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseLeftButtonUp);
                    m.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseRightButtonUp);
                    // Items are kept 12 units narrower than the menu's MaxWidth of 580 set below.
                    m.MaxWidth = 568;
                    currentBtnMenu.Items.Add(m);
                }
            }
            catch (Exception) { }

            #endregion

            #region Get Files

            // A fresh DirectoryInfo is read here, so a failure in the folder loop above does not
            // stop the files.
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);

                // Only the top level is read; deeper levels are filled later by
                // subitem_SubmenuOpened when their folder items open.
                foreach (FileInfo fi in di.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                {
                    if ((fi.Attributes.HasFlag(FileAttributes.Hidden)) ||
                        (fi.Attributes.HasFlag(FileAttributes.System)))
                        continue;

                    System.Windows.Controls.MenuItem m = new System.Windows.Controls.MenuItem();

                    #region Get Icon

                    // Any failure while getting the icon leaves the item without one and the item
                    // is still added.
                    try
                    {
                        SHFILEINFO shinfo = new SHFILEINFO();

                        // SHGFI_ICON with SHGFI_SMALLICON fills shinfo.hIcon with the small shell
                        // icon; a zero handle makes Icon.FromHandle throw and the catch skips the
                        // icon.
                        SHGetFileInfo(fi.FullName, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);

                        // Icon.FromHandle does not own the handle; ToBitmap copies the pixels so
                        // the handle can be destroyed on the next line.
                        var bitmap = System.Drawing.Icon.FromHandle(shinfo.hIcon).ToBitmap();
                        DestroyIcon(shinfo.hIcon);

                        // The GDI bitmap is turned into a WPF image by saving it as PNG into
                        // memory and decoding that stream.
                        using (var memory = new MemoryStream())
                        {
                            bitmap.Save(memory, ImageFormat.Png);
                            memory.Position = 0;

                            var bitmapImage = new BitmapImage();
                            bitmapImage.BeginInit();
                            bitmapImage.StreamSource = memory;
                            // OnLoad makes the BitmapImage read the whole stream during EndInit,
                            // so it does not need the stream once the using block closes it.
                            bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                            bitmapImage.EndInit();
                            m.Icon = new System.Windows.Controls.Image { Source = bitmapImage };

                            memory.Dispose();
                            bitmap.Dispose();
                        }
                    }
                    catch (Exception) { }

                    #endregion

                    #region Display name

                    // Start from the file name; for shortcuts and internet links the extension is
                    // cut off first, e.g. "Notepad.lnk" has length 11 and extension length 4, so
                    // Remove(7) leaves "Notepad".
                    string itemDisplayName = fi.Name;

                    if ((itemDisplayName.ToLower().EndsWith(".url")) ||
                        (itemDisplayName.ToLower().EndsWith(".lnk")))
                    {
                        itemDisplayName = itemDisplayName.Remove(fi.Name.Length - fi.Extension.Length);
                    }

                    try
                    {
                        // The shell name wins when there is one; the trimmed file name stays only
                        // when GetDisplayName throws.
                        itemDisplayName = GetDisplayName(fi.FullName);
                    }
                    catch (Exception) { }

                    #endregion

                    var tbForRow = new System.Windows.Controls.TextBlock();
                    tbForRow.Text = itemDisplayName;
                    // A TextBlock header lets long names end in an ellipsis within the item's
                    // MaxWidth instead of being cut.
                    tbForRow.TextTrimming = TextTrimming.CharacterEllipsis;

                    m.Header = tbForRow;
                    m.Tag = fi.FullName;
                    m.FontWeight = FontWeights.Normal;

                    // File items have no SubmenuOpened handler and no placeholder, so they show no
                    // submenu arrow.
                    m.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseLeftButtonUp);
                    m.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseRightButtonUp);
                    m.MaxWidth = 568;
                    currentBtnMenu.Items.Add(m);
                }
            }
            catch (Exception) { }

            #endregion

            // The menu's width is capped so long names are trimmed rather than widening the menu.
            currentBtnMenu.MaxWidth = 580;
            // Setting IsOpen shows the menu at once; it is not attached to the button and opens at
            // the mouse.
            currentBtnMenu.IsOpen = true;
        }

        /// <summary>
        /// Shows the shell's own context menu for a folder or file item on right-button release.
        /// </summary>
        private void subitem_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The event tunnels through every ancestor item first; only the item that holds the element hit shows its menu.
            if (ItemsControl.ContainerFromElement(null, (DependencyObject)e.OriginalSource) != sender)
                return;

            try
            {
                System.Windows.Controls.MenuItem m = (System.Windows.Controls.MenuItem)sender;

                if (m == null)
                    return;

                // ShellContextMenu takes an array of files; here it always holds the single path
                // from the item's Tag, which may also be a folder.
                ShellContextMenu ctxMnu = new ShellContextMenu();
                FileInfo[] arrFI = new FileInfo[1];
                arrFI[0] = new FileInfo(m.Tag.ToString());
                // Control.MousePosition is in screen coordinates, so the shell menu appears where
                // the pointer is.
                ctxMnu.ShowContextMenu(arrFI, System.Windows.Forms.Control.MousePosition);
            }
            catch (Exception) { }

            // Marking the event handled keeps later handlers of this event and of its bubbling
            // counterpart from acting on the same click; it is set even when showing the menu
            // failed.
            e.Handled = true;
        }

        /// <summary>
        /// Starts the file of a left-clicked item, the menu counterpart of
        /// listItem_PreviewMouseLeftButtonUp.
        /// </summary>
        private void subitem_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Controls.MenuItem m = (System.Windows.Controls.MenuItem)sender;

            if (m == null)
                return;

            try
            {
                FileInfo fi = new FileInfo(m.Tag.ToString());

                // The tunneling event also reaches every ancestor folder item, but their Tags are
                // folders and Exists is false for them, so only the clicked file item starts
                // anything.
                if (fi.Exists)
                {
                    // The path is recorded before the start, so it is in the recent list even when
                    // Process.Start throws afterwards.
                    SaveRecentFile(m.Tag.ToString());
                    System.Diagnostics.Process.Start(m.Tag.ToString());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills a folder item with its subfolders and files the first time its submenu opens, with
        /// the same rules and shapes as CreateContextMenuBrowser.
        /// </summary>
        private void subitem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.MenuItem item = (System.Windows.Controls.MenuItem)sender;

            // Only an item still holding just the placeholder is filled; later openings keep the
            // items already read, and when the routed event bubbles up from a nested item to a
            // filled ancestor the ancestor is skipped.
            if (item.Items.Count == 1 && item.Items[0] == dummyNode)
            {
                // The placeholder goes before any real child is added; if both reads below fail
                // the submenu stays empty and is not read again.
                item.Items.Clear();

                #region Get Directories

                // Each subfolder found here gets its own placeholder and handler, so the tree is
                // read one level at a time as the user opens it.
                try
                {
                    IEnumerable<string> directories = Directory.GetDirectories(item.Tag.ToString());

                    foreach (string s in directories)
                    {
                        DirectoryInfo current = new DirectoryInfo(s);

                        if ((current.Attributes.HasFlag(FileAttributes.Hidden)) ||
                            (current.Attributes.HasFlag(FileAttributes.System)))
                            continue;

                        System.Windows.Controls.MenuItem m = new System.Windows.Controls.MenuItem();
                        string itemDisplayName = s.Substring(s.LastIndexOf("\\") + 1);

                        try
                        {
                            itemDisplayName = GetDisplayName(s);
                        }
                        catch (Exception)
                        {
                        }

                        System.Windows.Controls.Image image = new System.Windows.Controls.Image { Source = new BitmapImage(new Uri("pack://application:,,,/Images/Main/folder.png")) };
                        image.Width = 16;
                        image.Height = 16;

                        m.Header = itemDisplayName;
                        m.Icon = image;
                        m.Tag = s;
                        m.FontWeight = FontWeights.Normal;
                        m.Items.Add(dummyNode);

                        m.SubmenuOpened += new RoutedEventHandler(subitem_SubmenuOpened);
                        m.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseLeftButtonUp);
                        m.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseRightButtonUp);
                        m.MaxWidth = 568;
                        item.Items.Add(m);
                    }
                }
                catch (Exception) { }

                #endregion

                #region Get Files

                // As in CreateContextMenuBrowser, files are read in their own try so a failed
                // folder read does not hide them.
                try
                {
                    DirectoryInfo di = new DirectoryInfo(item.Tag.ToString());

                    foreach (FileInfo fi in di.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                    {
                        if ((fi.Attributes.HasFlag(FileAttributes.Hidden)) ||
                            (fi.Attributes.HasFlag(FileAttributes.System)))
                            continue;

                        System.Windows.Controls.MenuItem m = new System.Windows.Controls.MenuItem();

                        #region Get Icon

                        try
                        {
                            SHFILEINFO shinfo = new SHFILEINFO();
                            SHGetFileInfo(fi.FullName, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);

                            var bitmap = System.Drawing.Icon.FromHandle(shinfo.hIcon).ToBitmap();
                            DestroyIcon(shinfo.hIcon);

                            using (var memory = new MemoryStream())
                            {
                                bitmap.Save(memory, ImageFormat.Png);
                                memory.Position = 0;

                                var bitmapImage = new BitmapImage();
                                bitmapImage.BeginInit();
                                bitmapImage.StreamSource = memory;
                                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                                bitmapImage.EndInit();
                                m.Icon = new System.Windows.Controls.Image { Source = bitmapImage };

                                memory.Dispose();
                                bitmap.Dispose();
                            }
                        }
                        catch (Exception) { }

                        #endregion
                        
                        #region Get display name

                        string itemDisplayName = fi.Name;

                        if ((itemDisplayName.ToLower().EndsWith(".url")) ||
                            (itemDisplayName.ToLower().EndsWith(".lnk")))
                        {
                            itemDisplayName = itemDisplayName.Remove(fi.Name.Length - fi.Extension.Length);
                        }

                        try
                        {
                            itemDisplayName = GetDisplayName(fi.FullName);
                        }
                        catch (Exception) { }

                        #endregion

                        var tbForRow = new System.Windows.Controls.TextBlock();
                        tbForRow.Text = itemDisplayName;
                        tbForRow.TextTrimming = TextTrimming.CharacterEllipsis;

                        m.Header = tbForRow;
                        m.Tag = fi.FullName;
                        m.FontWeight = FontWeights.Normal;

                        m.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseLeftButtonUp);
                        m.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(subitem_PreviewMouseRightButtonUp);
                        m.MaxWidth = 568;
                        item.Items.Add(m);
                    }
                }
                catch (Exception) { }

                #endregion

                // Caps the folder item itself at the width its menu uses.
                item.MaxWidth = 580;
            }
        }

        #endregion

        #region Mouse Over Main Buttons - Open Popup On TimerTick

        /// <summary>
        /// Runs after the hover delay and opens the menu for the folder the hovered button put in
        /// the timer's Tag.
        /// </summary>
        private void timerMouseOverMainBtn_Tick(object sender, EventArgs e)
        {
            try
            {
                // The tick's sender is the timer itself; a Tag of "list_computer" builds a drive
                // list, any other Tag is taken as a folder path.
                if ((sender as DispatcherTimer).Tag as string == "list_computer")
                {
                    ContextMenu currentBtnMenuComputer = new ContextMenu();

                    #region Get Directories

                    try
                    {
                        // GetLogicalDrives returns root paths such as "C:\"; each becomes one
                        // top-level item.
                        IEnumerable<string> directories = Directory.GetLogicalDrives();

                        foreach (string s in directories)
                        {
                            DirectoryInfo current = new DirectoryInfo(s);

                            System.Windows.Controls.MenuItem m = new System.Windows.Controls.MenuItem();
                            // The fallback repeats the root in brackets, e.g. "C:\ (C:\)", used
                            // only when the shell gives no display name.
                            string itemDisplayName = current.Name + " (" + current.Name + ")";

                            try
                            {
                                // The shell name of a drive usually carries its label; it replaces
                                // the fallback when GetDisplayName does not throw.
                                itemDisplayName = GetDisplayName(s);
                            }
                            catch (Exception) { }

                            #region Get Icon

                            try
                            {
                                SHFILEINFO shinfo = new SHFILEINFO();
                                SHGetFileInfo(current.FullName, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);

                                var bitmap = System.Drawing.Icon.FromHandle(shinfo.hIcon).ToBitmap();
                                DestroyIcon(shinfo.hIcon);

                                using (var memory = new MemoryStream())
                                {
                                    bitmap.Save(memory, ImageFormat.Png);
                                    memory.Position = 0;

                                    var bitmapImage = new BitmapImage();
                                    bitmapImage.BeginInit();
                                    bitmapImage.StreamSource = memory;
                                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                                    bitmapImage.EndInit();
                                    m.Icon = new System.Windows.Controls.Image { Source = bitmapImage };

                                    memory.Dispose();
                                    bitmap.Dispose();
                                }
                            }
                            catch (Exception) { }
                            
                            #endregion
                            
                            m.Header = itemDisplayName;
                            m.Tag = current.FullName;
                            m.FontWeight = FontWeights.Normal;
                            // Drives get the placeholder like folders so their contents are read
                            // only when their submenu opens.
                            m.Items.Add(dummyNode);

                            // Drive items have no click handlers, so clicking a drive starts
                            // nothing; items below it get the usual handlers from
                            // subitem_SubmenuOpened.
                            m.SubmenuOpened += new RoutedEventHandler(subitem_SubmenuOpened);
                            currentBtnMenuComputer.Items.Add(m);
                        }
                    }
                    catch (Exception) { }

                    #endregion

                    // This drive menu is a local object and is not stored in currentBtnMenu.
                    currentBtnMenuComputer.IsOpen = true;
                }
                else
                {
                    // CreateContextMenuBrowser opens currentBtnMenu itself; the Tag string is the
                    // folder path set by the hovered button.
                    CreateContextMenuBrowser((sender as DispatcherTimer).Tag as string);
                    currentBtnMenu.IsOpen = true;
                }
            }
            catch (Exception) { }

            // The timer is stopped after every tick, even a failed one, so one hover opens at most
            // one menu until MouseEnter starts it again.
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region ShowCurrentIcon & HideCurrentIcon

        /// <summary>
        /// Shows the largest image of the icoIndex-th icon group of icoPath in imgCurrent, with the
        /// previous image held in imgCurrentTemp during the fade.
        /// </summary>
        private void ShowCurrentIcon(string icoPath, int icoIndex)
        {
            // The old image is copied to the temporary control and shown, so the picture does not
            // go blank while the new icon loads.
            imgCurrentTemp.Source = imgCurrent.Source;
            imgCurrent.Visibility = Visibility.Hidden;
            imgCurrentTemp.Visibility = Visibility.Visible;
            // The logo is hidden while a button icon is shown; HideCurrentIcon makes it visible
            // again.
            RunStoryboardBackgroundOut();

            rectLogo.Visibility = Visibility.Hidden;
            borderLogo.Visibility = Visibility.Hidden;

            try
            {
                // IconExtractor loads the file only for its resources and frees it on Dispose at
                // the end of this block.
                using (IconExtractor ie = new IconExtractor(icoPath))
                {
                    // icoIndex counts icon groups in the order the file lists them, as
                    // IconExtractor.GetIcon reads them, not a resource id.
                    Icon icon = ie.GetIcon(icoIndex);
                    // ExtractVistaIcon takes the widest image of the group, so the large frame is
                    // shown where the file has one.
                    Bitmap bitmap = ExtractVistaIcon(icon);

                    using (MemoryStream memory = new MemoryStream())
                    {
                        bitmap.Save(memory, ImageFormat.Png);
                        memory.Position = 0;

                        BitmapImage bitmapImage = new BitmapImage();
                        bitmapImage.BeginInit();
                        bitmapImage.StreamSource = memory;
                        bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                        bitmapImage.EndInit();
                        imgCurrent.Source = bitmapImage;

                        memory.Dispose();
                        bitmap.Dispose();
                        icon.Dispose();
                    }
                }
            }
            catch (Exception) { }

            // On any failure above imgCurrent keeps its earlier Source, and that image is shown
            // again.
            imgCurrent.Visibility = Visibility.Visible;
            RunStoryboardBackgroundIn();
        }

        /// <summary>
        /// Clears both icon images and brings the logo back.
        /// </summary>
        private void HideCurrentIcon()
        {
            imgCurrentTemp.Source = null;
            imgCurrent.Source = null;

            rectLogo.Visibility = Visibility.Visible;
            borderLogo.Visibility = Visibility.Visible;

            imgCurrent.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Starts the shared "StoryboardBackgroundOut" resource; removing the handler before adding
        /// it keeps exactly one Completed handler however often it is started.
        /// </summary>
        public void RunStoryboardBackgroundOut()
        {
            Storyboard sb = this.FindResource("StoryboardBackgroundOut") as Storyboard;
            sb.Completed -= new EventHandler(StoryboardBackgroundOut_Completed);
            sb.Completed += new EventHandler(StoryboardBackgroundOut_Completed);
            sb.Begin();
        }

        void StoryboardBackgroundOut_Completed(object sender, EventArgs e)
        {
        }

        public void RunStoryboardBackgroundIn()
        {
            Storyboard sb = this.FindResource("StoryboardBackgroundIn") as Storyboard;
            sb.Completed -= new EventHandler(StoryboardBackgroundIn_Completed);
            sb.Completed += new EventHandler(StoryboardBackgroundIn_Completed);
            sb.Begin();
        }

        void StoryboardBackgroundIn_Completed(object sender, EventArgs e)
        {
        }

        #endregion

        #region Button User

        /// <summary>
        /// With ExpandPath_User visible a click on the button itself opens the profile folder menu;
        /// otherwise, or when another sender calls this handler, the folder goes to OpenPath.
        /// </summary>
        private void btnMain_User_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_User.Visibility == Visibility.Visible) && (sender == btnMain_User))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Same folder as the menu above, read again from the Environment.
            OpenPath(path, false);
        }

        /// <summary>
        /// Every hover shows the button's icon, whatever the hover setting; only the menu depends
        /// on bOpenOnHover and the expand element.
        /// </summary>
        private void btnMain_User_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 117);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_User.Visibility == Visibility.Visible)
            {
                // The timer carries the folder in its Tag; the tick reads it when the menu delay
                // has passed.
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                timerMouseOverMainBtn.Start();
            }
        }

        /// <summary>
        /// Leaving before the delay ends stops the timer, so no menu opens; a menu that is already
        /// open stays open.
        /// </summary>
        private void btnMain_User_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button Documents

        /// <summary>
        /// Same click rule as the User button, with the Documents folder.
        /// </summary>
        private void btnMain_Documents_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_Documents.Visibility == Visibility.Visible) && (sender == btnMain_Documents))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            OpenPath(path, false);
        }

        /// <summary>
        /// Same hover rule as the User button; only the icon index and the folder differ.
        /// </summary>
        private void btnMain_Documents_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 188);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Documents.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Documents_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button Pictures

        /// <summary>
        /// Same click rule, with the Pictures folder.
        /// </summary>
        private void btnMain_Pictures_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_Pictures.Visibility == Visibility.Visible) && (sender == btnMain_Pictures))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            OpenPath(path, false);
        }

        private void btnMain_Pictures_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 189);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Pictures.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Pictures_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button Music

        /// <summary>
        /// Same click rule, with the Music folder.
        /// </summary>
        private void btnMain_Music_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_Music.Visibility == Visibility.Visible) && (sender == btnMain_Music))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            OpenPath(path, false);
        }

        private void btnMain_Music_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 190);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Music.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Music_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button Videos

        /// <summary>
        /// Same click rule, with the Videos folder.
        /// </summary>
        private void btnMain_Videos_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_Videos.Visibility == Visibility.Visible) && (sender == btnMain_Videos))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            OpenPath(path, false);
        }

        private void btnMain_Videos_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 191);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Videos.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Videos_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button TVRecords

        /// <summary>
        /// The click opens the known-folder path, but the menu browses a folder derived from the
        /// common videos folder, as the hover does.
        /// </summary>
        private void btnMain_TVRecords_Click(object sender, RoutedEventArgs e)
        {
            string path = null;

            try
            {
                // https://msdn.microsoft.com/en-us/library/dd378430(v=vs.85).aspx
                // RecordedTVLibrary 1A6FDBA2-F42D-4358-A798-B74D745926C5
                int p = SHGetKnownFolderPath(new Guid("1A6FDBA2-F42D-4358-A798-B74D745926C5"), 0, IntPtr.Zero, out path);
            }
            catch (Exception) { }

            if ((ExpandPath_TVRecords.Visibility == Visibility.Visible) && (sender == btnMain_TVRecords))
            {
                // The library is no folder; the menu browses the public Recorded TV folder, as the hover does.
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.CommonVideos).ToLower().Replace("videos", "Recorded TV"));
                return;
            }
            // The call's result code is not checked; path is null when the lookup threw, and that
            // null goes to OpenPath.
            OpenPath(path, false);
        }

        /// <summary>
        /// Builds the same derived folder as the click, in two steps through the timer's Tag.
        /// </summary>
        private void btnMain_TVRecords_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 192);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_TVRecords.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.CommonVideos);
                timerMouseOverMainBtn.Tag = (((string)timerMouseOverMainBtn.Tag).ToLower().Replace("videos", "Recorded TV"));
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_TVRecords_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button Downloads

        /// <summary>
        /// The public downloads folder is looked up by its known-folder id on every click; path
        /// stays null if the lookup throws.
        /// </summary>
        private void btnMain_Downloads_Click(object sender, RoutedEventArgs e)
        {
            string path = null;

            try
            {
                // https://msdn.microsoft.com/en-us/library/dd378457(v=vs.85).aspx
                // PublicDownloads 374DE290-123F-4565-9164-39C4925E467B
                int p = SHGetKnownFolderPath(new Guid("374DE290-123F-4565-9164-39C4925E467B"), 0, IntPtr.Zero, out path);
            }
            catch (Exception) { }

            // Only the button itself opens the menu when ExpandPath_Downloads is visible; other
            // senders reach OpenPath.
            if ((ExpandPath_Downloads.Visibility == Visibility.Visible) && (sender == btnMain_Downloads))
            {
                // A null path here opens an empty menu, since both reads in
                // CreateContextMenuBrowser throw and are caught.
                CreateContextMenuBrowser(path);
                return;
            }
            OpenPath(path, false);
        }

        /// <summary>
        /// The hover repeats the lookup from the click so the tick gets the same folder in its Tag.
        /// </summary>
        private void btnMain_Downloads_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 175);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Downloads.Visibility == Visibility.Visible)
            {
                string path_Downloads = null;

                try
                {
                    // https://msdn.microsoft.com/en-us/library/dd378457(v=vs.85).aspx
                    // PublicDownloads 374DE290-123F-4565-9164-39C4925E467B
                    int p = SHGetKnownFolderPath(new Guid("374DE290-123F-4565-9164-39C4925E467B"), 0, IntPtr.Zero, out path_Downloads);
                }
                catch (Exception) { }

                // The Tag may be null when the lookup failed; the tick then passes null on and an
                // empty menu opens.
                timerMouseOverMainBtn.Tag = path_Downloads;
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Downloads_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button HomeGroup

        /// <summary>
        /// No expand check and no menu: the click always starts Explorer with a shell class-id
        /// path.
        /// </summary>
        private void btnMain_HomeGroup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Explorer takes "::{id}" as a shell namespace path and opens that shell folder
                // instead of a file-system folder.
                Process.Start("explorer.exe", "::{B4FB3F98-C1EA-428D-A78A-D1F5659CBA93}");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only the icon is shown; this button starts no hover timer.
        /// </summary>
        private void btnMain_HomeGroup_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 194);
        }

        /// <summary>
        /// Nothing to stop here, since the HomeGroup hover never starts the timer.
        /// </summary>
        private void btnMain_HomeGroup_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Button Games

        /// <summary>
        /// The menu browses the Games subfolder of the all-users programs menu, while a plain click
        /// opens a shell folder by its class id.
        /// </summary>
        private void btnMain_Games_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_Games.Visibility == Visibility.Visible) && (sender == btnMain_Games))
            {
                // The subfolder path is built by appending "\Games"; if it does not exist the menu
                // opens empty.
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + "\\Games");
                return;
            }

            try
            {
                // As with HomeGroup, Explorer opens the shell folder named by the class id; a
                // start failure is ignored.
                Process.Start("explorer.exe", "::{ED228FDF-9EA8-4870-83B1-96B02CFE0D52}");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Hover puts the same Games path in the timer's Tag as the click's menu uses.
        /// </summary>
        private void btnMain_Games_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 10);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Games.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + "\\Games";
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Games_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button Favorites

        /// <summary>
        /// Same click rule, with the Favorites folder.
        /// </summary>
        private void btnMain_Favorites_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_Favorites.Visibility == Visibility.Visible) && (sender == btnMain_Favorites))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
            OpenPath(path, false);
        }

        private void btnMain_Favorites_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 110);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_Favorites.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Favorites_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion

        #region Button RecentDocuments

        /// <summary>
        /// Same click rule, with the folder of recently used items, which holds shortcut files the
        /// menu lists with trimmed names.
        /// </summary>
        private void btnMain_RecentDocuments_Click(object sender, RoutedEventArgs e)
        {
            if ((ExpandPath_RecentDocuments.Visibility == Visibility.Visible) && (sender == btnMain_RecentDocuments))
            {
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.Recent));
                return;
            }

            string path = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
            OpenPath(path, false);
        }

        private void btnMain_RecentDocuments_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\imageres.dll", 112);

            if (!bOpenOnHover)
                return;

            if (ExpandPath_RecentDocuments.Visibility == Visibility.Visible)
            {
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
                timerMouseOverMainBtn.Start();
            }
        }

        /// <summary>
        /// Like the other buttons, leaving stops the pending menu timer.
        /// </summary>
        private void btnMain_RecentDocuments_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverMainBtn.Stop();
        }

        #endregion
    }
}
