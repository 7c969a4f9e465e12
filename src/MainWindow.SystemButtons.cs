/*
 * Handles clicks and pointer entry for the start menu's fixed system buttons and the right-panel
 * context-menu commands. Most handlers launch a shell program, control-panel page or folder
 * through Process.Start or OpenPath, and most failures are caught and ignored. On hover, most
 * buttons pass an icon source file and index to ShowCurrentIcon, while the Task Manager, Registry
 * Editor and Command Prompt handlers build the preview themselves with IconExtractor. When their
 * ExpandPath element is visible, the Computer and Administrative Tools buttons open a menu on
 * click, and they share timerMouseOverMainBtn for hover-to-open. ShowOnDesktop writes a desktop
 * .lnk named after the target's display name.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Shell32;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Windows.Threading;
using System.Windows.Media.Effects;

namespace Win8StartMenu
{
    public partial class MainWindow : Window
    {
        #region Main buttons: Click and Hover Events

        //Computer
        private void btnMain_Computer_Click(object sender, RoutedEventArgs e)
        {
            //if expand path is visible, show the context menu on click
            if (ExpandPath_Computer.Visibility == System.Windows.Visibility.Visible && sender == btnMain_Computer)
            {
                // The menu is built fresh on each click from the drives present at that moment, so
                // drives added or removed since the last click are reflected; nothing is cached
                // between clicks.
                ContextMenu contextMenu = new ContextMenu();

                try
                {
                    // If listing the drives throws, the outer catch skips the whole loop, but the
                    // code still reaches IsOpen below, so the user sees an empty menu rather than
                    // nothing.
                    string[] lDrives = Directory.GetLogicalDrives();
                    foreach (string logicalDrive in lDrives)
                    {
                        // Each logical drive string is a root such as "C:\", so DirectoryInfo.Name
                        // and FullName both give that same root, which later becomes the item's
                        // Tag.
                        DirectoryInfo subDir = new DirectoryInfo(logicalDrive);
                        MenuItem subitem = new MenuItem();

                        // The raw root name is the fallback label: if GetDisplayName throws, the
                        // empty catch leaves sDisplayName as, for example, "C:\" instead of a
                        // friendly volume name.
                        string sDisplayName = subDir.Name;
                        try
                        {
                            sDisplayName = GetDisplayName(logicalDrive);
                        }
                        catch(Exception)
                        {

                        }

                        try
                        {
                            // Icon loading has its own try so that a drive whose icon cannot be
                            // fetched or converted still gets a menu item, only without an Icon.
                            SHFILEINFO shinfo = new SHFILEINFO();

                            // SHGFI_ICON together with SHGFI_SMALLICON asks the shell for a small
                            // icon handle in shinfo.hIcon; the handle is created by the call and
                            // belongs to this code.
                            SHGetFileInfo(subDir.FullName, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);

                            // convert icon to BitmapImage
                            System.Drawing.Bitmap bitmap = System.Drawing.Icon.FromHandle(shinfo.hIcon).ToBitmap();
                            // Icon.FromHandle does not take ownership of the handle and ToBitmap
                            // makes an independent bitmap, so the handle can be destroyed here,
                            // right after the copy, without affecting the bitmap; skipping this
                            // would leak one GDI icon per drive per click.
                            DestroyIcon(shinfo.hIcon);

                            // A System.Drawing bitmap cannot be used directly as a WPF image
                            // source, so it is written to an in-memory PNG and decoded back as a
                            // BitmapImage.
                            using (MemoryStream memory = new MemoryStream())
                            {
                                bitmap.Save(memory, ImageFormat.Png);
                                // Saving leaves the stream position at its end; rewinding to 0 is
                                // needed or the decoder would read no data.
                                memory.Position = 0;
                                BitmapImage file_icon_image = new BitmapImage();

                                file_icon_image.BeginInit();
                                file_icon_image.StreamSource = memory;
                                // OnLoad makes the image decode completely during EndInit, which
                                // is what allows the stream to be disposed at the end of this
                                // block while the image stays usable.
                                file_icon_image.CacheOption = BitmapCacheOption.OnLoad;
                                file_icon_image.EndInit();

                                System.Windows.Controls.Image fileImage = new System.Windows.Controls.Image();
                                fileImage.Source = file_icon_image;

                                // The WPF Image control wraps the decoded bitmap because
                                // MenuItem.Icon expects a visual element rather than an image
                                // source.
                                subitem.Icon = fileImage;

                                memory.Dispose();
                                bitmap.Dispose();
                            }
                        }
                        catch(Exception)
                        {

                        }

                        // The header shows the friendly name, while the Tag keeps the real root
                        // path so the submenu handler can work from the path rather than the
                        // display text.
                        subitem.Header = sDisplayName;
                        subitem.Tag = subDir.FullName;
                        subitem.FontWeight = FontWeights.Normal;
                        // A MenuItem only shows a submenu arrow and raises SubmenuOpened when it
                        // already has children, so the shared dummyNode placeholder is added to
                        // make each drive expandable before its contents are known.
                        subitem.Items.Add(dummyNode);
                        // Every drive item shares the same subitem_SubmenuOpened handler, which
                        // receives the item through its sender and can read the root path from
                        // Tag.
                        subitem.SubmenuOpened += new RoutedEventHandler(subitem_SubmenuOpened);
                        contextMenu.Items.Add(subitem);
                    }
                }
                catch (Exception)
                {
                }

                // Opening the menu programmatically places it at the mouse position by default,
                // since no PlacementTarget is set.
                contextMenu.IsOpen = true;
            }
            else
            {
                try
                {
                    // This branch runs when the expand path is hidden, or when the click was
                    // raised with a sender other than the button itself; the shell namespace
                    // argument is passed to explorer.exe unchanged, and a failed launch is
                    // ignored.
                    System.Diagnostics.Process.Start("explorer.exe", @"::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
                }
                catch (Exception)
                { }
            }
        }

        private void btnMain_Computer_MouseEnter(object sender, MouseEventArgs e)
        {
            // The preview icon is updated on every entry, before the hover setting is checked, so
            // the preview works even when hover-to-open is off.
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 104);

            //If settings doesn't want the hover-to-open feature, return
            if (!bOpenOnHover) return;

            // The timer is only armed when the button is in expand mode, matching the click
            // handler: with the expand path hidden there is no menu for the hover to open.
            if (ExpandPath_Computer.Visibility == System.Windows.Visibility.Visible)
            {
                // The shared timer carries a marker string in Tag to identify which button armed
                // it; the Administrative Tools handler stores a folder path instead, so whatever
                // consumes the Tag must tell these kinds apart.
                timerMouseOverMainBtn.Tag = "list_computer";
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_Computer_MouseLeave(object sender, MouseEventArgs e)
        {
            // Stopping on leave means the timer can only run its interval to completion while the
            // pointer stays over the button; a quick pass over it never reaches a tick.
            timerMouseOverMainBtn.Stop();
        }

        //Network
        private void btnMain_Network_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // As with the other shell namespace launches in this file, the argument string is
                // handed to explorer.exe as-is and any exception from starting the process is
                // discarded.
                System.Diagnostics.Process.Start("explorer.exe", @"::{F02C1A0D-BE21-4350-88B0-7367FC96EF3C}");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Network_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 20);
        }

        private void btnMain_Network_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Connect To
        private void btnMain_ConnectTo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starting a .cpl file by name relies on shell execution to find the program
                // associated with that file type, rather than on running it as an executable.
                System.Diagnostics.Process.Start("Ncpa.cpl");
            }
            catch (Exception)
            { }
        }

        private void btnMain_ConnectTo_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 162);
        }

        private void btnMain_ConnectTo_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Control Panel
        private void btnMain_ControlPanel_Click(object sender, RoutedEventArgs e)
        {
            //if expand path is visible and command came from the button, then dont do anything
            if (ExpandPath_ControlPanel.Visibility == System.Windows.Visibility.Visible && sender == btnMain_ControlPanel)
            {
                // In expand mode a click coming from the button itself does nothing, so the
                // button's expansion UI is not interrupted by control.exe opening; a click raised
                // with any other sender falls through and opens the Control Panel.
                return;
            }

            // OpenPath is used here instead of Process.Start directly; its empty-path check and
            // catch-all give the same silent-failure behaviour as the other handlers.
            OpenPath("control.exe");
        }

        private void btnMain_ControlPanel_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 22);
        }

        private void btnMain_ControlPanel_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Devices
        private void btnMain_Devices_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The backslash-separated string is a nested shell namespace path passed to
                // explorer.exe in one argument, so Explorer opens the inner page directly.
                System.Diagnostics.Process.Start("explorer.exe", @"::{26EE0668-A00A-44D7-9371-BEB064C98683}\2\::{A8A91A66-3A7D-4424-8D24-04E180695C7A}");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Devices_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 185);
        }

        private void btnMain_Devices_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Administrative Tools
        private void btnMain_AdminTools_Click(object sender, RoutedEventArgs e)
        {
            //if expand path is visible and command came from the button, show the context menu on click
            if (ExpandPath_AdminTools.Visibility == System.Windows.Visibility.Visible && sender == btnMain_AdminTools)
            {
                // The admin tools folder path is resolved at each click, and
                // CreateContextMenuBrowser receives it to build the menu for that folder.
                CreateContextMenuBrowser(Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools));
            }
            else
            {
                // Outside expand mode, or for a click raised with another sender, the same folder
                // is opened in a window instead of shown as a menu.
                string sFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools);
                OpenPath(sFolder);
            }
        }

        private void btnMain_AdminTools_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 109);

            //If settings doesn't want the hover-to-open feature, return
            if (!bOpenOnHover) return;

            if (ExpandPath_AdminTools.Visibility == System.Windows.Visibility.Visible)
            {
                // Unlike the Computer button, the Tag here holds the actual folder path rather
                // than a marker string.
                timerMouseOverMainBtn.Tag = Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools);
                timerMouseOverMainBtn.Start();
            }
        }

        private void btnMain_AdminTools_MouseLeave(object sender, MouseEventArgs e)
        {
            // Stopping the shared timer on leave cancels any pending hover open started by this
            // button.
            timerMouseOverMainBtn.Stop();
        }

        //Default Programs
        private void btnMain_DefaultPrograms_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The "/name" switch with a canonical name asks control.exe to open one specific
                // Control Panel page rather than the main view.
                System.Diagnostics.Process.Start("control.exe", @"/name Microsoft.DefaultPrograms");
            }
            catch (Exception)
            { }
        }

        private void btnMain_DefaultPrograms_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 19);
        }

        private void btnMain_DefaultPrograms_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Help And Support
        private void btnMain_Help_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Shell32.Shell is the COM shell automation object; this catch has no exception
                // type so it also swallows non-CLS exceptions, and failure to create the object is
                // ignored like any other launch failure.
                Shell32.Shell shell = new Shell32.Shell();
                shell.Help();
            }
            catch
            { }
        }

        private void btnMain_Help_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 94);
        }

        private void btnMain_Help_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Run
        private void btnMain_Run_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Shell32.Shell shell = new Shell32.Shell();
                // FileRun shows the shell's standard Run dialog through the same automation
                // object; a new object is created per click and not kept.
                shell.FileRun();
            }
            catch (Exception)
            { }
        }

        private void btnMain_Run_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 95);
        }

        private void btnMain_Run_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Calculator
        private void btnMain_Calculator_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("calc.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Calculator_MouseEnter(object sender, MouseEventArgs e)
        {
            // Executables such as calc.exe are passed with index 0, while the imageres.dll entries
            // above pass a specific icon index into that shared resource file.
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\calc.exe", 0);
        }

        private void btnMain_Calculator_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Notepad
        private void btnMain_Notepad_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("notepad.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Notepad_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\notepad.exe", 0);
        }

        private void btnMain_Notepad_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Paint
        private void btnMain_Paint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mspaint.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Paint_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\mspaint.exe", 0);
        }

        private void btnMain_Paint_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Task Manager
        private void btnMain_Taskmanager_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("taskmgr.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Taskmanager_MouseEnter(object sender, MouseEventArgs e)
        {
            // The old preview is copied into imgCurrentTemp and shown while imgCurrent is hidden,
            // so the previous icon stays on screen as the background animates out and the new icon
            // is loaded.
            imgCurrentTemp.Source = imgCurrent.Source;

            imgCurrentTemp.Visibility = System.Windows.Visibility.Visible;
            imgCurrent.Visibility = System.Windows.Visibility.Hidden;

            // The "out" storyboard starts before the new icon is loaded and the "in" storyboard
            // after it, so the swap happens between the two animations.
            RunStoryboardBackgroundOut();

            rectLogo.Visibility = System.Windows.Visibility.Hidden;
            borderLogo.Visibility = System.Windows.Visibility.Hidden;

            #region Get Icon

            // The using block disposes the extractor even if GetIcon or SplitIcon throws; no
            // try/catch surrounds it, so such an exception is not caught inside this handler.
            using (IconExtractor ie = new IconExtractor(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\taskmgr.exe"))
            {
                System.Drawing.Icon iIcon = ie.GetIcon(0);

                // The first icon group is split into its separate image sizes so one specific size
                // can be chosen.
                System.Drawing.Icon[] splitIcons = IconExtractor.SplitIcon(iIcon);

                foreach (System.Drawing.Icon ico in splitIcons)
                {
                    // Only a frame of exactly 48×48 is used. If the group has no such frame,
                    // imgCurrent keeps the source it already had, the same image just copied into
                    // imgCurrentTemp, so the preview appears unchanged.
                    if (ico.Width == 48 && ico.Height == 48)
                    {
                        // convert icon to BitmapImage
                        System.Drawing.Bitmap bitmap = ico.ToBitmap();

                        using (MemoryStream memory = new MemoryStream())
                        {
                            bitmap.Save(memory, ImageFormat.Png);
                            memory.Position = 0;
                            BitmapImage file_icon_image = new BitmapImage();

                            file_icon_image.BeginInit();
                            file_icon_image.StreamSource = memory;
                            file_icon_image.CacheOption = BitmapCacheOption.OnLoad;
                            file_icon_image.EndInit();

                            // If several frames matched, each one overwrites the source, so the
                            // last match in the split array is the one displayed.
                            imgCurrent.Source = file_icon_image;

                            memory.Dispose();
                            bitmap.Dispose();
                            ico.Dispose();
                        }
                    }
                }

                // Each split frame that matched was disposed inside the loop; the combined icon is
                // disposed here once all frames have been examined.
                iIcon.Dispose();
            }

            #endregion

            // imgCurrent is made visible whether or not a new icon was found, so the preview never
            // stays hidden after the swap.
            imgCurrent.Visibility = System.Windows.Visibility.Visible;

            // Running the "in" storyboard last brings the background back only after imgCurrent
            // holds its final source.
            RunStoryboardBackgroundIn();
        }

        private void btnMain_Taskmanager_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Registry Editor
        private void btnMain_Regedit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("regedit.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Regedit_MouseEnter(object sender, MouseEventArgs e)
        {
            imgCurrentTemp.Source = imgCurrent.Source;

            imgCurrentTemp.Visibility = System.Windows.Visibility.Visible;
            imgCurrent.Visibility = System.Windows.Visibility.Hidden;

            RunStoryboardBackgroundOut();

            rectLogo.Visibility = System.Windows.Visibility.Hidden;
            borderLogo.Visibility = System.Windows.Visibility.Hidden;

            #region Get Icon

            // Registry Editor is looked up in the Windows folder, not in the System folder used by
            // the Task Manager and Command Prompt handlers.
            using (IconExtractor ie = new IconExtractor(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\regedit.exe"))
            {
                System.Drawing.Icon iIcon = ie.GetIcon(0);

                System.Drawing.Icon[] splitIcons = IconExtractor.SplitIcon(iIcon);

                foreach (System.Drawing.Icon ico in splitIcons)
                {
                    // The size test here is "at least 32×32" instead of an exact size, so several
                    // frames can match. Each match replaces the source, so the last qualifying
                    // frame in split order wins: with frames of 16, 32 and 48 in that order, the
                    // 48-pixel one ends up shown.
                    if (ico.Width >= 32 && ico.Height >= 32)
                    {
                        // convert icon to BitmapImage
                        System.Drawing.Bitmap bitmap = ico.ToBitmap();

                        using (MemoryStream memory = new MemoryStream())
                        {
                            bitmap.Save(memory, ImageFormat.Png);
                            memory.Position = 0;
                            BitmapImage file_icon_image = new BitmapImage();

                            file_icon_image.BeginInit();
                            file_icon_image.StreamSource = memory;
                            file_icon_image.CacheOption = BitmapCacheOption.OnLoad;
                            file_icon_image.EndInit();

                            // Frames smaller than 32 pixels are skipped without being disposed in
                            // this loop; only matched frames are disposed here.
                            imgCurrent.Source = file_icon_image;

                            memory.Dispose();
                            bitmap.Dispose();
                            ico.Dispose();
                        }
                    }
                }

                iIcon.Dispose();
            }

            #endregion

            imgCurrent.Visibility = System.Windows.Visibility.Visible;

            RunStoryboardBackgroundIn();
        }

        private void btnMain_Regedit_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Command Prompt
        private void btnMain_CMD_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("cmd.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_CMD_MouseEnter(object sender, MouseEventArgs e)
        {
            imgCurrentTemp.Source = imgCurrent.Source;

            imgCurrentTemp.Visibility = System.Windows.Visibility.Visible;
            imgCurrent.Visibility = System.Windows.Visibility.Hidden;

            RunStoryboardBackgroundOut();

            rectLogo.Visibility = System.Windows.Visibility.Hidden;
            borderLogo.Visibility = System.Windows.Visibility.Hidden;

            #region Get Icon

            using (IconExtractor ie = new IconExtractor(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\cmd.exe"))
            {
                System.Drawing.Icon iIcon = ie.GetIcon(0);

                System.Drawing.Icon[] splitIcons = IconExtractor.SplitIcon(iIcon);

                foreach (System.Drawing.Icon ico in splitIcons)
                {
                    // Same exact 48×48 test as the Task Manager handler; a cmd.exe icon group
                    // without that size leaves the previous preview in place.
                    if (ico.Width == 48 && ico.Height == 48)
                    {
                        // convert icon to BitmapImage
                        System.Drawing.Bitmap bitmap = ico.ToBitmap();

                        using (MemoryStream memory = new MemoryStream())
                        {
                            bitmap.Save(memory, ImageFormat.Png);
                            memory.Position = 0;
                            BitmapImage file_icon_image = new BitmapImage();

                            file_icon_image.BeginInit();
                            file_icon_image.StreamSource = memory;
                            file_icon_image.CacheOption = BitmapCacheOption.OnLoad;
                            file_icon_image.EndInit();

                            imgCurrent.Source = file_icon_image;

                            memory.Dispose();
                            bitmap.Dispose();
                            ico.Dispose();
                        }
                    }
                }

                iIcon.Dispose();
            }

            #endregion

            imgCurrent.Visibility = System.Windows.Visibility.Visible;

            RunStoryboardBackgroundIn();
        }

        private void btnMain_CMD_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //PC Info
        private void btnMain_PCInfo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("msinfo32.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_PCInfo_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\msinfo32.exe", 0);
        }

        private void btnMain_PCInfo_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //System Configuration
        private void btnMain_Msconfig_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("msconfig.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Msconfig_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\msconfig.exe", 0);
        }

        private void btnMain_Msconfig_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Personalize
        private void btnMain_Personalize_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", @"::{26EE0668-A00A-44D7-9371-BEB064C98683}\0\::{ED834ED6-4B5A-4BFE-8F11-A626DCB6A921}");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Personalize_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 145);
        }

        private void btnMain_Personalize_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Explorer
        private void btnMain_Explorer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_Explorer_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\imageres.dll", 202);
        }

        private void btnMain_Explorer_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        //Remote Desktop
        private void btnMain_RemoteDesktop_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mstsc.exe");
            }
            catch (Exception)
            { }
        }

        private void btnMain_RemoteDesktop_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowCurrentIcon(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\mstsc.exe", 0);
        }

        private void btnMain_RemoteDesktop_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Utility functions

        private void OpenPath(string opath, bool runasadmin = false)
        {
            // A null or empty path returns at once with no exception. The library handlers rely on
            // this: their folder variable starts null and stays null when the known-folder lookup
            // throws.
            if (opath == null || opath.Length <= 0) return;

            try
            {
                Process p = new Process();
                p.StartInfo.FileName = opath;

                if (runasadmin)
                {
                    // The elevation verb is only applied when the OS major version is 6 or more;
                    // below that, the program is started normally even if runasadmin is true. For
                    // example, OpenPath("cmd.exe", true) on major version 10 sets Verb to "runas",
                    // while on version 5 it starts cmd.exe without it.
                    if (System.Environment.OSVersion.Version.Major >= 6)
                    {
                        // The "runas" verb asks the shell to start the program elevated; declining
                        // the elevation prompt makes Start throw, and that exception is swallowed
                        // by the catch below.
                        p.StartInfo.Verb = "runas";
                    }
                }

                // StartInfo only gets a file name, so folders, documents and .msc or .cpl files
                // all rely on shell handling to pick what opens them; any failure to start is
                // silently ignored.
                p.Start();
            }
            catch (Exception)
            { }
        }


        public void ShowOnDesktop(string sPath)
        {
            try
            {
                // The using block releases the shell link object even when a later step throws;
                // the outer catch then discards the exception, so a failed call simply creates no
                // shortcut.
                using (ShellLinkLib.ShellLink shellLink = new ShellLinkLib.ShellLink())
                {
                    string pathDesktop = sPath;

                    shellLink.Target = pathDesktop;
                    shellLink.DisplayMode = ShellLinkLib.ShellLink.LinkDisplayMode.edmNormal;

                    // The shortcut file is named after the shell display name of the target, not
                    // after its file name. For example, a target whose display name is "Documents"
                    // produces DesktopDirectory\Documents.lnk; if GetDisplayName throws, no
                    // shortcut is saved.
                    string fileName = GetDisplayName(pathDesktop);
                    string filePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    // The .lnk extension is appended to the display name as-is, so a display name
                    // containing characters that are not allowed in file names would make Save
                    // fail, and that failure is swallowed.
                    filePath = filePath + "\\" + fileName + ".lnk";

                    shellLink.Save(filePath);
                }
            }
            catch (Exception)
            { }
        }

        #endregion


        #region Library Context Menu

        //User Library
        //User profile folder
        public void cm_RightPanel_User_Library_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The shell namespace argument is passed to explorer.exe unchanged; a failed
                // launch is discarded like every other launch in this region.
                System.Diagnostics.Process.Start("explorer.exe", @"::{031E4825-7B94-4DC3-B131-E946B44C8DD5}");
            }
            catch (Exception)
            { }
        }

        public void cm_RightPanel_User_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            // The user profile folder is resolved through Environment.GetFolderPath, and its
            // shortcut is named by ShowOnDesktop from the folder's display name.
            string userprofilepath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            ShowOnDesktop(userprofilepath);
        }

        //Documents - Library
        public void cm_RightPanel_Documents_Library_Click(object sender, RoutedEventArgs e)
        {
            // The variable starts null so that if SHGetKnownFolderPath throws, OpenPath gets null
            // and returns without starting anything.
            string documentspath = null;
            try
            {
                // Flags 0 and a zero token ask for the current user's path with default behaviour;
                // the path comes back only through the out parameter.
                SHGetKnownFolderPath(new Guid("{7B0DB17D-9CD2-4A93-9733-46CC89022E7C}"), 0, IntPtr.Zero, out documentspath);
            }
            catch (Exception)
            { }

            // On success OpenPath opens the returned path through the shell, just as for a plain
            // folder.
            OpenPath(documentspath);
        }

        public void cm_RightPanel_Documents_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            // The desktop shortcut and the Properties command for Documents use the Personal
            // special folder path from Environment, while the Library command above resolves its
            // target with SHGetKnownFolderPath.
            string documentspath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            ShowOnDesktop(documentspath);
        }

        public void cm_RightPanel_Documents_Properties_Click(object sender, RoutedEventArgs e)
        {
            // No try/catch wraps this call, so any exception from ShowFileProperties escapes this
            // handler, unlike the launch handlers around it.
            ShellLinkLib.FileProperties.ShowFileProperties(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }


        //Pictures - Library
        public void cm_RightPanel_Pictures_Library_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{A990AE9F-A03B-4E80-94BC-9912D7504104}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            OpenPath(sFolder);
        }

        public void cm_RightPanel_Pictures_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            ShowOnDesktop(sFolder);
        }

        public void cm_RightPanel_Pictures_Properties_Click(object sender, RoutedEventArgs e)
        {
            ShellLinkLib.FileProperties.ShowFileProperties(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
        }

        //Music - Library
        public void cm_RightPanel_Music_Library_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{2112AB0A-C86A-4FFE-A368-0DE96E47012E}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            OpenPath(sFolder);
        }

        public void cm_RightPanel_Music_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);

            ShowOnDesktop(sFolder);
        }

        public void cm_RightPanel_Music_Properties_Click(object sender, RoutedEventArgs e)
        {
            ShellLinkLib.FileProperties.ShowFileProperties(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
        }


        //Videos - Library
        public void cm_RightPanel_Videos_Library_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{491E922F-5643-4AF4-A7EB-4E7A138D8174}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            OpenPath(sFolder);
        }

        public void cm_RightPanel_Videos_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);

            ShowOnDesktop(sFolder);
        }

        public void cm_RightPanel_Videos_Properties_Click(object sender, RoutedEventArgs e)
        {
            ShellLinkLib.FileProperties.ShowFileProperties(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos));
        }

        //TV Recordings - Library
        public void cm_RightPanel_TVRecords_Library_Click(object sender, RoutedEventArgs e)
        {
            // The TV recordings handlers have no Environment special folder to use, so each of the
            // three repeats the same SHGetKnownFolderPath lookup, starting from null.
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{1A6FDBA2-F42D-4358-A798-B74D745926C5}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            OpenPath(sFolder);
        }

        public void cm_RightPanel_TVRecords_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{1A6FDBA2-F42D-4358-A798-B74D745926C5}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            // If the lookup threw, sFolder is still null here; ShowOnDesktop receives it as-is and
            // relies on its own catch to stop quietly.
            ShowOnDesktop(sFolder);
        }

        public void cm_RightPanel_TVRecords_Properties_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{1A6FDBA2-F42D-4358-A798-B74D745926C5}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            // This call is outside the try, so a null sFolder left by a failed lookup is passed
            // straight to ShowFileProperties.
            ShellLinkLib.FileProperties.ShowFileProperties(sFolder);
        }

        //Downloads - Library
        public void cm_RightPanel_Downloads_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            // The Downloads handlers resolve the folder with SHGetKnownFolderPath in the same
            // pattern as the TV recordings ones: the variable starts null and keeps that value if
            // the call throws.
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{374DE290-123F-4565-9164-39C4925E467B}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            ShowOnDesktop(sFolder);
        }

        public void cm_RightPanel_Downloads_Properties_Click(object sender, RoutedEventArgs e)
        {
            string sFolder = null;
            try
            {
                SHGetKnownFolderPath(new Guid("{374DE290-123F-4565-9164-39C4925E467B}"), 0, IntPtr.Zero, out sFolder);
            }
            catch (Exception)
            { }

            ShellLinkLib.FileProperties.ShowFileProperties(sFolder);
        }

        //Homegroup
        public void cm_RightPanel_HomegroupSettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", @"::{26EE0668-A00A-44D7-9371-BEB064C98683}\0\::{67CA7650-96E6-4FDD-BB43-A8E774F73A57}");
            }
            catch (Exception)
            { }
        }

        //Favorites
        public void cm_RightPanel_Favorites_Properties_Click(object sender, RoutedEventArgs e)
        {
            ShellLinkLib.FileProperties.ShowFileProperties(Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
        }

        //Recent Documents
        public void cm_RightPanel_RecentDocuments_Clear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The outer try covers resolving and listing the Recent folder; if listing fails,
                // nothing is deleted and no error is shown.
                DirectoryInfo di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Recent));

                foreach (FileInfo file in di.GetFiles())
                {
                    // Each file is deleted in its own try, so one locked or read-only entry does
                    // not stop the rest of the loop.
                    try { file.Delete(); } catch (Exception) { }
                }

                foreach (DirectoryInfo dir in di.GetDirectories())
                {
                    // Subfolders are deleted recursively, each in its own try for the same reason
                    // as the files; the Recent folder itself is kept and only its contents are
                    // removed.
                    try { dir.Delete(true); } catch (Exception) { }
                }
            }
            catch (Exception)
            { }
        }

        public void cm_RightPanel_RecentDocuments_Properties_Click(object sender, RoutedEventArgs e)
        {
            ShellLinkLib.FileProperties.ShowFileProperties(Environment.GetFolderPath(Environment.SpecialFolder.Recent));
        }

        //This Computer
        public void cm_RightPanel_Computer_Manage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An .msc file is started by name, so the shell chooses the program that opens it.
                System.Diagnostics.Process.Start("compmgmt.msc");
            }
            catch (Exception)
            { }
        }

        public void cm_RightPanel_Computer_Properties_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", @"::{26EE0668-A00A-44D7-9371-BEB064C98683}\0\::{BB06C0E4-D293-4F75-8A90-CB05B6477EEE}");
            }
            catch (Exception)
            { }
        }

        //Network
        public void cm_RightPanel_Network_Properties_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", @"::{26EE0668-A00A-44D7-9371-BEB064C98683}\0\::{8E908FC9-BECC-40F6-915B-F4CA0E70D03D}");
            }
            catch (Exception)
            { }
        }

        public void cm_RightPanel_Netdrive_Connect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // rundll32 calls the named shell32 entry point and passes the trailing word
                // "Connect" as that function's argument; the Disconnect handler below differs only
                // in that word.
                System.Diagnostics.Process.Start("rundll32.exe", @"shell32.dll,SHHelpShortcuts_RunDLL Connect");
            }
            catch (Exception)
            { }
        }

        public void cm_RightPanel_Netdrive_Disconnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("rundll32.exe", @"shell32.dll,SHHelpShortcuts_RunDLL Disconnect");
            }
            catch (Exception)
            { }
        }

        //Control Panel
        public void cm_RightPanel_ControlPanel_OnDesktop_Click(object sender, RoutedEventArgs e)
        {
            // The target is the full path to control.exe in the System folder, so the shortcut's
            // file name comes from GetDisplayName of that executable.
            ShowOnDesktop(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\control.exe");
        }

        public void cm_RightPanel_CMD_AsAdmin_Click(object sender, RoutedEventArgs e)
        {
            // This is the only caller in this file that passes runasadmin as true, so it is the
            // only place the "runas" verb is used.
            OpenPath("cmd.exe", true);
        }

        #endregion
    }
}
