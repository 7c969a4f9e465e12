/*
 * Builds and drives the start menu's left pane: a lazily filled tree of program shortcuts, a
 * type-ahead search of the user's files, and the handlers that switch between the pinned panel,
 * the tree and the search results. FillAllPrograms merges the all-users and per-user start-menu
 * and Programs folders into the top level of foldersItem, skipping names already shown, and gives
 * each folder a dummyNode child; folder_Expanded swaps that placeholder for the merged contents of
 * the same relative path under both Programs roots. Clicking a tree entry starts an existing file
 * or toggles a folder, and toggling triggers that expansion. Typing into textSearchString hides
 * the other panels and, from the second character on, fills the result lists, whose Tag holds each
 * full path for the context-menu handlers. The visibility of programsPanel, foldersItem and
 * scrollSearch, plus bLeftSideSwitched, is state these handlers share, so the order in which each
 * one sets it matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Security.Cryptography;




namespace Win8StartMenu
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Search

        /// <summary>
        /// Rebuilds listboxSearchFiles for the current text in textSearchString: the profile root
        /// is scanned one level deep, Pictures, Music and Videos are scanned through all their
        /// subfolders, and Documents goes to DirSearch. Each match becomes a ListViewItem whose
        /// Content is the file name and whose Tag is the full path.
        /// </summary>
        private void SearchFiles()
        {
            #region Clear Listbox
            try
            {
                // Old results are dropped first, so each call shows only the matches for the text
                // as it is now, not hits left from earlier keystrokes.
                listboxSearchFiles.Items.Clear();
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region User Profile
            // Only files directly in the profile folder are read here, not its subfolders; the
            // media folders below are read recursively instead.
            DirectoryInfo dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

            if (files != null)
            {
                foreach (FileInfo file in files)
                {
                    // Hidden and system files are skipped, and the match is a case-insensitive
                    // substring test: typing "rep" lowers both sides and matches "Annual
                    // Report.docx", because "annual report.docx" contains "rep".
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden)
                        && !file.Attributes.HasFlag(FileAttributes.System)
                        && file.Name.ToLower().Contains(textSearchString.Text.ToLower()))
                    {
                        try
                        {
                            System.Windows.Controls.ListViewItem Item = new System.Windows.Controls.ListViewItem();
                            // The full path goes in Tag and only the bare name is shown, so later
                            // handlers can open the file without searching for it again.
                            Item.Tag = file.FullName;
                            Item.Content = file.Name;
                            Item.Margin = new Thickness(4, 4, 4, 4);

                            listboxSearchFiles.Items.Add(Item);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            #endregion

            #region My Pictures
            // Every subfolder of Pictures is included. FindMatchingFiles reads one folder at a time,
            // so a folder that cannot be read is skipped and the rest, Documents too, are searched.
            dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
            files = FindMatchingFiles(dirInfo.FullName).ToArray();

            if (files != null)
            {
                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden)
                        && !file.Attributes.HasFlag(FileAttributes.System)
                        && file.Name.ToLower().Contains(textSearchString.Text.ToLower()))
                    {
                        try
                        {
                            System.Windows.Controls.ListViewItem Item = new System.Windows.Controls.ListViewItem();
                            Item.Tag = file.FullName;
                            Item.Content = file.Name;
                            Item.Margin = new Thickness(4, 4, 4, 4);

                            listboxSearchFiles.Items.Add(Item);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            #endregion

            #region My Music
            // Same filter and item shape as Pictures, applied recursively to the Music folder.
            dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
            files = FindMatchingFiles(dirInfo.FullName).ToArray();

            if (files != null)
            {
                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden)
                        && !file.Attributes.HasFlag(FileAttributes.System)
                        && file.Name.ToLower().Contains(textSearchString.Text.ToLower()))
                    {
                        try
                        {
                            System.Windows.Controls.ListViewItem Item = new System.Windows.Controls.ListViewItem();
                            Item.Tag = file.FullName;
                            Item.Content = file.Name;
                            Item.Margin = new Thickness(4, 4, 4, 4);

                            listboxSearchFiles.Items.Add(Item);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            #endregion

            #region My Videos
            // Same filter and item shape again, applied recursively to the Videos folder.
            dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos));
            files = FindMatchingFiles(dirInfo.FullName).ToArray();

            if (files != null)
            {
                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden)
                        && !file.Attributes.HasFlag(FileAttributes.System)
                        && file.Name.ToLower().Contains(textSearchString.Text.ToLower()))
                    {
                        try
                        {
                            System.Windows.Controls.ListViewItem Item = new System.Windows.Controls.ListViewItem();
                            Item.Tag = file.FullName;
                            Item.Content = file.Name;
                            Item.Margin = new Thickness(4, 4, 4, 4);

                            listboxSearchFiles.Items.Add(Item);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            #endregion

            // The Documents folder is not listed inline; its path is handed to DirSearch.
            DirSearch(Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            // Clearing before adding keeps repeated searches from piling a second copy of the sort
            // key onto the same list.
            listboxSearchFiles.Items.SortDescriptions.Clear();
            listboxSearchFiles.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Content", System.ComponentModel.ListSortDirection.Ascending));
        }
        #endregion

        #region Fill Menues

        /// <summary>
        /// Rebuilds the top level of the foldersItem tree. Root shortcuts come from four folders in
        /// a fixed order: all-users start menu, per-user start menu, all-users Programs, per-user
        /// Programs. The subfolders of both Programs roots follow. An entry from a later folder is
        /// dropped when one with the same last path segment is already at the top level, so the
        /// earlier folder wins. Every failure is swallowed, and the entries gathered up to that
        /// point stay.
        /// </summary>
        private void FillAllPrograms()
        {
            #region Clear TreeViewStack
            try
            {
                // The tree is emptied first, because this runs each time the All Programs button
                // is clicked and would otherwise add the same entries again.
                foldersItem.Items.Clear();
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region CommonStartMenu root files
            try
            {
                // This folder is read first, while the tree is still empty, so its entries are
                // added without a duplicate check and take precedence over the same names found
                // later.
                DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
                FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden) && !file.Attributes.HasFlag(FileAttributes.System))
                    {
                        string info = null;

                        try
                        {
                            // The shortcut's description becomes the tooltip. If reading it fails
                            // (for example when the file is not a shortcut), info stays null and
                            // no tooltip is set.
                            ShellLinkLib.ShellLink link = new ShellLinkLib.ShellLink(file.FullName);
                            info = link.Description;
                        }
                        catch
                        {
                        }

                        var name = file.Name;
                        // Fallback caption is the file name minus its extension: "Notepad.lnk" has
                        // length 11 and extension ".lnk" of length 4, so Remove(7) leaves
                        // "Notepad".
                        name = name.Remove(file.Name.Length - file.Extension.Length);

                        #region Get System Name for Shortcut
                        try
                        {
                            // When GetDisplayName succeeds, its result replaces the fallback; when
                            // it throws, the extension-less file name is kept.
                            name = GetDisplayName(file.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion                
                       
                        try
                        {
                            TreeViewItem Item = new System.Windows.Controls.TreeViewItem();

                            Item.Header = name;  
                            // Tag keeps the full path; foldersItem_Click, foldersItem_RightClick
                            // and the duplicate checks all read it from here.
                            Item.Tag = file.FullName;                          
                            Item.FontWeight = System.Windows.FontWeights.Normal;

                            if (info != null && info.Length > 0)
                            {
                                Item.ToolTip = info;
                            }

                            // File entries get the same Expanded handler as folders. They have no
                            // dummyNode child, so the placeholder test in folder_Expanded never
                            // matches for them.
                            Item.Expanded += new RoutedEventHandler(folder_Expanded);
                            foldersItem.Items.Add(Item);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region StartMenu root files
            try
            {
                // Per-user start menu root, merged under the all-users entries already in the
                // tree.
                DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.StartMenu));
                FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden) && !file.Attributes.HasFlag(FileAttributes.System))
                    {
                        string info = null;

                        try
                        {
                            ShellLinkLib.ShellLink link = new ShellLinkLib.ShellLink(file.FullName);
                            info = link.Description;
                        }
                        catch
                        {
                        }

                        var name = file.Name;
                        name = name.Remove(file.Name.Length - file.Extension.Length);

                        #region Get System Name for Shortcut
                        try
                        {
                            name = GetDisplayName(file.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion                        

                        try
                        {
                            TreeViewItem Item = new System.Windows.Controls.TreeViewItem();

                            Item.Header = name;
                            Item.Tag = file.FullName;
                            Item.FontWeight = System.Windows.FontWeights.Normal;

                            if (info != null && info.Length > 0)
                            {
                                Item.ToolTip = info;
                            }

                            Item.Expanded += new RoutedEventHandler(folder_Expanded);

                            // Duplicates are found by comparing the text after the last backslash
                            // of each Tag, case-sensitively. "…\Start Menu\Foo.lnk" from either
                            // user scope gives "Foo.lnk", so the per-user copy is skipped.
                            bool exists = false;
                            foreach (TreeViewItem i in foldersItem.Items)
                            {
                                if (((string)i.Tag).Remove(0, ((string)i.Tag).LastIndexOf("\\") + 1) == ((string)Item.Tag).Remove(0, ((string)Item.Tag).LastIndexOf("\\") + 1))
                                {
                                    exists = true;
                                }
                            }

                            if (!exists)
                            {
                                foldersItem.Items.Add(Item);                               
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region CommonPrograms root files
            try
            {
                // All-users Programs root files, checked against everything from both start-menu
                // roots.
                DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms));
                FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden) && !file.Attributes.HasFlag(FileAttributes.System))
                    {
                        string info = null;

                        try
                        {
                            ShellLinkLib.ShellLink link = new ShellLinkLib.ShellLink(file.FullName);
                            info = link.Description;
                        }
                        catch
                        {
                        }

                        var name = file.Name;
                        name = name.Remove(file.Name.Length - file.Extension.Length);

                        #region Get System Name for Shortcut
                        try
                        {
                            name = GetDisplayName(file.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion                        

                        try
                        {
                            TreeViewItem Item = new System.Windows.Controls.TreeViewItem();

                            Item.Header = name;
                            Item.Tag = file.FullName;
                            Item.FontWeight = System.Windows.FontWeights.Normal;

                            if (info != null && info.Length > 0)
                            {
                                Item.ToolTip = info;
                            }

                            Item.Expanded += new RoutedEventHandler(folder_Expanded);

                            bool exists = false;
                            foreach (TreeViewItem i in foldersItem.Items)
                            {
                                if (((string)i.Tag).Remove(0, ((string)i.Tag).LastIndexOf("\\") + 1) == ((string)Item.Tag).Remove(0, ((string)Item.Tag).LastIndexOf("\\") + 1))
                                {
                                    exists = true;
                                }
                            }

                            if (!exists)
                            {
                                foldersItem.Items.Add(Item);
                                
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region Programs root files
            try
            {
                // Per-user Programs root files, checked against all three earlier sources.
                DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.Programs));
                FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                foreach (FileInfo file in files)
                {
                    if (!file.Attributes.HasFlag(FileAttributes.Hidden) && !file.Attributes.HasFlag(FileAttributes.System))
                    {
                        string info = null;

                        try
                        {
                            ShellLinkLib.ShellLink link = new ShellLinkLib.ShellLink(file.FullName);
                            info = link.Description;
                        }
                        catch
                        {
                        }

                        var name = file.Name;
                        name = name.Remove(file.Name.Length - file.Extension.Length);

                        #region Get System Name for Shortcut
                        try
                        {
                            name = GetDisplayName(file.FullName);
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion                       

                        try
                        {
                            TreeViewItem Item = new System.Windows.Controls.TreeViewItem();

                            Item.Header = name;
                            Item.Tag = file.FullName;
                            Item.FontWeight = System.Windows.FontWeights.Normal;

                            if (info != null && info.Length > 0)
                            {
                                Item.ToolTip = info;
                            }

                            Item.Expanded += new RoutedEventHandler(folder_Expanded);

                            bool exists = false;
                            foreach (TreeViewItem i in foldersItem.Items)
                            {
                                if (((string)i.Tag).Remove(0, ((string)i.Tag).LastIndexOf("\\") + 1) == ((string)Item.Tag).Remove(0, ((string)Item.Tag).LastIndexOf("\\") + 1))
                                {
                                    exists = true;
                                }
                            }

                            if (!exists)
                            {
                                foldersItem.Items.Add(Item);

                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            #endregion

            #region CommonPrograms subfolders
            try
            {
                // All-users Programs subfolders are added without a duplicate check, so they are
                // compared only against the per-user subfolders added after them.
                foreach (var subfolder in Directory.GetDirectories(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms)))
                {
                    var name = subfolder.Substring(subfolder.LastIndexOf("\\") + 1);

                    #region Get System Name for Folder
                    try
                    {
                        name = GetDisplayName(subfolder);
                    }
                    catch (Exception ex)
                    {
                    }
                    #endregion

                    TreeViewItem Item = new System.Windows.Controls.TreeViewItem();
                    Item.Header = name;
                    Item.Tag = subfolder;
                    Item.FontWeight = System.Windows.FontWeights.Normal;
                    // A folder starts with dummyNode as its only child. The child makes the tree
                    // draw an expander, and folder_Expanded treats it as a sign that the real
                    // contents have not been loaded yet.
                    Item.Items.Add(dummyNode);

                    Item.Expanded += new RoutedEventHandler(folder_Expanded);
                    foldersItem.Items.Add(Item);
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            #region Programs subfolders
            try
            {
                // Per-user Programs subfolders are merged into the all-users ones, so a folder
                // present in both scopes shows up once and its expansion lists both.
                foreach (var subfolder in Directory.GetDirectories(System.Environment.GetFolderPath(Environment.SpecialFolder.Programs)))
                {
                    var name = subfolder.Substring(subfolder.LastIndexOf("\\") + 1);

                    #region Get System Name for Folder
                    try
                    {
                        name = GetDisplayName(subfolder);
                    }
                    catch (Exception ex)
                    {
                    }
                    #endregion

                    TreeViewItem Item = new System.Windows.Controls.TreeViewItem();
                    Item.Header = name;
                    Item.Tag = subfolder;
                    Item.FontWeight = System.Windows.FontWeights.Normal;
                    Item.Items.Add(dummyNode);

                    Item.Expanded += new RoutedEventHandler(folder_Expanded);

                    bool exists = false;
                    foreach (TreeViewItem i in foldersItem.Items)
                    {
                        // This check lowers both names, so "Accessories" and "accessories" count
                        // as the same folder. The file checks above compare case-sensitively.
                        if (((string)i.Tag).Remove(0, ((string)i.Tag).LastIndexOf("\\") + 1).ToLower() == ((string)Item.Tag).Remove(0, ((string)Item.Tag).LastIndexOf("\\") + 1).ToLower())
                        {
                            exists = true;
                        }
                    }

                    if (!exists)
                    {
                        foldersItem.Items.Add(Item);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            #endregion

            // Set after the last item is added: the item view sorts only when its sort
            // descriptions change, so files and subfolders of both roots come out by Header.
            if (bSortPrograms)
            {
                // Sort
                foldersItem.Items.SortDescriptions.Clear();
                foldersItem.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Header", System.ComponentModel.ListSortDirection.Ascending));
            }
        }

        /// <summary>
        /// Fills a folder node on its first expansion. The node's path is reduced to a path
        /// relative to either Programs root, and that relative path is read under both roots:
        /// all-users files, then per-user files, then all-users subfolders, then per-user
        /// subfolders. Each new subfolder gets its own dummyNode and handler, so the tree loads one
        /// level at a time.
        /// </summary>
        void folder_Expanded(object sender, RoutedEventArgs e)
        {
            TreeViewItem item = (TreeViewItem)sender;
            // Expanded is a routed event that bubbles, so this handler also runs on every ancestor
            // of the node that opened. Only a node still holding just the placeholder is filled,
            // so ancestors and nodes opened before are left as they are.
            if (item.Items.Count == 1 && item.Items[0] == dummyNode)
            {
                item.Items.Clear();

                // The root prefix is cut out to get the relative part. For a Tag of
                // "<CommonPrograms>\Tools\Sub" this leaves "\Tools\Sub", which is then appended to
                // both roots. A Tag under the per-user root reduces the same way through the
                // second test.
                string Folder = item.Tag.ToString();
                if (Folder.Contains(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms)))
                {
                    Folder = Folder.Replace(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms), "");
                }
                if (Folder.Contains(System.Environment.GetFolderPath(Environment.SpecialFolder.Programs)))
                {
                    Folder = Folder.Replace(System.Environment.GetFolderPath(Environment.SpecialFolder.Programs), "");
                }

                #region Common Programs Folders/Files
                try
                {

                    // All-users contents of the folder are added first, with no duplicate check,
                    // so on a name clash they win over the per-user copies.
                    DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + Folder);
                    FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                    foreach (FileInfo file in files)
                    {
                        if (!file.Attributes.HasFlag(FileAttributes.Hidden) && !file.Attributes.HasFlag(FileAttributes.System))
                        {
                            string info = null;

                            try
                            {
                                ShellLinkLib.ShellLink link = new ShellLinkLib.ShellLink(file.FullName);
                                info = link.Description;
                            }
                            catch
                            {
                            }

                            var name = file.Name;
                            name = name.Remove(file.Name.Length - file.Extension.Length);

                            #region Get System Name for Shortcut
                            try
                            {
                                name = GetDisplayName(file.FullName);
                            }
                            catch (Exception ex)
                            {
                            }
                            #endregion 

                            try
                            {
                                TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();
                                                               
                                subItem.Header = name;
                                subItem.Tag = file.FullName;
                                subItem.FontWeight = System.Windows.FontWeights.Normal;

                                if (info != null && info.Length > 0)
                                {
                                    subItem.ToolTip = info;
                                }

                                subItem.Expanded += new RoutedEventHandler(folder_Expanded);
                                item.Items.Add(subItem);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                #endregion

                #region Programs Folders/Files
                try
                {

                    // Same relative path under the per-user Programs root; a missing directory
                    // throws and is swallowed, leaving only the all-users entries.
                    DirectoryInfo dirInfo = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.Programs) + Folder);
                    FileInfo[] files = dirInfo.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                    foreach (FileInfo file in files)
                    {
                        if (!file.Attributes.HasFlag(FileAttributes.Hidden) && !file.Attributes.HasFlag(FileAttributes.System))
                        {
                            string info = null;

                            try
                            {
                                ShellLinkLib.ShellLink link = new ShellLinkLib.ShellLink(file.FullName);
                                info = link.Description;
                            }
                            catch
                            {
                            }

                            var name = file.Name;
                            name = name.Remove(file.Name.Length - file.Extension.Length);

                            #region Get System Name for Shortcut
                            try
                            {
                                name = GetDisplayName(file.FullName);
                            }
                            catch (Exception ex)
                            {
                            }
                            #endregion 

                            try
                            {
                                TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();

                                subItem.Header = name;
                                subItem.Tag = file.FullName;                              
                                subItem.FontWeight = System.Windows.FontWeights.Normal;

                                if (info != null && info.Length > 0)
                                {
                                    subItem.ToolTip = info;
                                }

                                subItem.Expanded += new RoutedEventHandler(folder_Expanded);

                                // Same last-segment, case-sensitive comparison as at the top
                                // level, but against the siblings inside this node only.
                                bool exists = false;
                                foreach (TreeViewItem i in item.Items)
                                {
                                    if (((string)i.Tag).Remove(0, ((string)i.Tag).LastIndexOf("\\") + 1) == ((string)subItem.Tag).Remove(0, ((string)subItem.Tag).LastIndexOf("\\") + 1))
                                    {
                                        exists = true;
                                    }
                                }

                                if (!exists)
                                {
                                    item.Items.Add(subItem);

                                }

                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                #endregion

                #region Common Programs Subfolders
                try
                {
                    // All-users subfolders are added without a duplicate check, each with its own
                    // placeholder so it can be expanded later.
                    foreach (var subfolder in Directory.GetDirectories(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + Folder))
                    {
                        var name = subfolder.Substring(subfolder.LastIndexOf("\\") + 1);

                        #region Get System Name for Folder
                        try
                        {
                            name = GetDisplayName(subfolder);
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion

                        TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();
                        subItem.Header = name;
                        subItem.Tag = subfolder;
                        subItem.FontWeight = System.Windows.FontWeights.Normal;
                        subItem.Items.Add(dummyNode);

                        subItem.Expanded += new RoutedEventHandler(folder_Expanded);
                        item.Items.Add(subItem);
                    }
                }
                catch (Exception ex)
                {
                }
                #endregion

                #region Programs Subfolders
                try
                {
                    // Per-user subfolders are skipped when a sibling already ends in the same
                    // segment.
                    foreach (var subfolder in Directory.GetDirectories(System.Environment.GetFolderPath(Environment.SpecialFolder.Programs) + Folder))
                    {
                        var name = subfolder.Substring(subfolder.LastIndexOf("\\") + 1);

                        #region Get System Name for Folder
                        try
                        {
                            name = GetDisplayName(subfolder);
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion

                        TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();
                        subItem.Header = name;
                        subItem.Tag = subfolder;
                        subItem.FontWeight = System.Windows.FontWeights.Normal;
                        subItem.Items.Add(dummyNode);

                        subItem.Expanded += new RoutedEventHandler(folder_Expanded);

                        bool exists = false;
                        foreach (TreeViewItem i in item.Items)
                        {
                            // Unlike the top-level subfolder check, this comparison does not lower
                            // the names, so folders that differ only in case both appear.
                            if (((string)i.Tag).Remove(0, ((string)i.Tag).LastIndexOf("\\") + 1) == ((string)subItem.Tag).Remove(0, ((string)subItem.Tag).LastIndexOf("\\") + 1))
                            {
                                exists = true;
                            }
                        }

                        if (!exists)
                        {
                            item.Items.Add(subItem);
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                #endregion

                // Applied after the subfolders so that they are sorted in among the files.
                if (bSortPrograms)
                {
                    // Sort
                    item.Items.SortDescriptions.Clear();
                    item.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Header", System.ComponentModel.ListSortDirection.Ascending));
                }            
            }
        }
        #endregion

        #region Start Menu Handlers

        /// <summary>
        /// Selection changes alone start nothing; launching and toggling happen in
        /// foldersItem_Click.
        /// </summary>
        private void foldersItem_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            
        }

        /// <summary>
        /// Acts on the currently selected tree entry. An existing file is recorded through
        /// SaveRecentFile and then started by the shell. Anything else, such as a folder, has its
        /// expanded state flipped.
        /// </summary>
        private void foldersItem_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = (TreeViewItem)foldersItem.SelectedItem;
            if (selectedItem == null) { return; }

            try
            {
                FileInfo fi = new FileInfo(selectedItem.Tag.ToString());
                // FileInfo.Exists is false for a directory, so folder entries always go to the
                // toggle branch.
                if (fi.Exists)
                {
                    // Save RecentFiles
                    SaveRecentFile(selectedItem.Tag.ToString());

                    // Start Program or File
                    Process.Start(selectedItem.Tag.ToString());
                }
                else
                {
                    // Setting IsExpanded to true raises Expanded, which is how a first click on a
                    // folder runs folder_Expanded and loads its contents.
                    if (selectedItem.IsExpanded)
                    {
                        selectedItem.IsExpanded = false;
                    }
                    else
                    {
                        selectedItem.IsExpanded = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Marking the event handled stops it from being routed further once the entry has been
            // started or toggled.
            e.Handled = true;
        }

        /// <summary>
        /// Shows the shell's own context menu for the entry that raised the event, taking the path
        /// from its Tag. If the source is not a TreeViewItem, the cast throws and the catch ends
        /// the handler without showing a menu.
        /// </summary>
        private void foldersItem_RightClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectedItem = (TreeViewItem)e.Source;
                if (selectedItem == null) { return; }


                ShellLinkLib.ShellContextMenu ctxMnu = new ShellLinkLib.ShellContextMenu();
                FileInfo[] arrFI = new FileInfo[1];
                arrFI[0] = new FileInfo(selectedItem.Tag.ToString());
                // Windows Forms MousePosition is in screen coordinates, so the menu opens at the
                // pointer wherever the window is placed.
                ctxMnu.ShowContextMenu(arrFI, System.Windows.Forms.Control.MousePosition);
            }
            catch (Exception ex)
            {
            }
            e.Handled = true;
        }

        /// <summary>
        /// Entering the tree with the mouse has no effect.
        /// </summary>
        private void foldersItem_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Walks up visual parents from the given element until it reaches a TreeViewItem. It
        /// returns null when the root is passed without finding one, or when source is null.
        /// </summary>
        static TreeViewItem VisualUpwardSearch(DependencyObject source)
        {
            while (source != null && !(source is TreeViewItem))
                source = System.Windows.Media.VisualTreeHelper.GetParent(source);

            return source as TreeViewItem;
        }

        

        #endregion

        #region MainWindow Handlers

        /// <summary>
        /// With hover-to-open enabled, entering the All Programs button starts
        /// timerMouseOverProgramsBtn and marks the pointer as inside the button.
        /// </summary>
        private void btnMenuAllPrograms_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!bOpenOnHover)
            {
                return;
            }

            if(timerMouseOverProgramsBtn == null)
            { //Null when using visual studio editor
                return;
            }

            // A click that swapped the panels sets bLeftSideSwitched. The next enter on either
            // button only clears the flag and starts no timer.
            if (bLeftSideSwitched)
            {
                bLeftSideSwitched = false;
                return;
            }

            try
            {
                timerMouseOverProgramsBtn.Start();
            }
            catch (Exception ex)
            {
            }

            // Cleared on enter and set on leave, so it is false from the last enter until the
            // pointer moves off the button.
            bMouseLeaveProgramsBtn = false;
        }

        /// <summary>
        /// Leaving before the timer has fired stops it, so a brief pass over the button does not
        /// switch the panel.
        /// </summary>
        private void btnMenuAllPrograms_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!bOpenOnHover)
            {
                return;
            }

            // Unlike the enter handler, this one has no null test for the timer.
            timerMouseOverProgramsBtn.Stop();
            bMouseLeaveProgramsBtn = true;
        }

        /// <summary>
        /// Mirrors btnMenuAllPrograms_MouseEnter for the Back button, with its own timer and leave
        /// flag.
        /// </summary>
        private void btnMenuBack_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!bOpenOnHover)
            {
                return;
            }

            if (timerMouseOverBackBtn == null)
            { //Null when using visual studio editor
                return;
            }

            if (bLeftSideSwitched)
            {
                bLeftSideSwitched = false;
                return;
            }

            try
            {
                timerMouseOverBackBtn.Start();
            }
            catch (Exception ex)
            {
            }

            bMouseLeaveBackBtn = false;
        }

        /// <summary>
        /// Mirrors btnMenuAllPrograms_MouseLeave: stops timerMouseOverBackBtn and records that the
        /// pointer has left.
        /// </summary>
        private void btnMenuBack_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!bOpenOnHover)
            {
                return;
            }

            timerMouseOverBackBtn.Stop();
            bMouseLeaveBackBtn = true;
        }

        /// <summary>
        /// Switches the left pane from the pinned panel to the program tree and rebuilds the tree.
        /// </summary>
        private void btnMenuAllPrograms_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the text comes first on purpose. If the box held text, TextChanged runs its
            // empty-text branch, which shows programsPanel and the All Programs button. The
            // visibility lines below must run after it, or that branch would undo the switch.
            textSearchString.Text = null;

            // The tree takes the height of the panel it replaces, so the window layout does not
            // jump.
            foldersItem.Height = programsPanel.ActualHeight;

            foldersItem.Visibility = System.Windows.Visibility.Visible;
            programsPanel.Visibility = System.Windows.Visibility.Hidden;
            btnMenuAllPrograms.Visibility = System.Windows.Visibility.Hidden;
            btnMenuBack.Visibility = System.Windows.Visibility.Visible;

            // Set so that the MouseEnter the swapped-in Back button may receive does not start its
            // hover timer.
            bLeftSideSwitched = true;
            
            scrollSearch.Visibility = System.Windows.Visibility.Hidden;

            // The tree is refilled on every visit, so shortcuts added or removed since the last
            // visit are shown.
            FillAllPrograms();
        }

        /// <summary>
        /// Returns from the tree to the pinned panel. It clears the search first for the same
        /// ordering reason as btnMenuAllPrograms_Click, and it leaves the tree's contents in place.
        /// </summary>
        private void btnMenuBack_Click(object sender, RoutedEventArgs e)
        {
            textSearchString.Text = null;

            foldersItem.Visibility = System.Windows.Visibility.Hidden;
            programsPanel.Visibility = System.Windows.Visibility.Visible;
            btnMenuAllPrograms.Visibility = System.Windows.Visibility.Visible;
            btnMenuBack.Visibility = System.Windows.Visibility.Hidden;

            bLeftSideSwitched = true;

            scrollSearch .Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Keeps the left pane in step with the search box. Empty text restores the hint and the
        /// pinned panel. Any text hides the other panels and shows the results area, and a search
        /// runs only from two characters on.
        /// </summary>
        private void textSearchString_TextChanged(object sender, TextChangedEventArgs e)
        {
            // When bSearchPrograms is off, typing changes nothing in the pane at all, including
            // the empty-text reset below.
            if (!bSearchPrograms) { return;  }

            // GetLineLength(0) is the length of the first line, so an emptied box (length 0) takes
            // this branch and shows the hint again.
            if (textSearchString == null || textSearchString.GetLineLength(0) == 0)
            {
                txtSearchInfo.Visibility = System.Windows.Visibility.Visible;
                imgSearchInfo.Visibility = System.Windows.Visibility.Visible;
                programsPanel.Visibility = System.Windows.Visibility.Visible;
                scrollSearch.Visibility = System.Windows.Visibility.Hidden;
                btnMenuAllPrograms.Visibility = System.Windows.Visibility.Visible;

                btnMenuBack.Visibility = System.Windows.Visibility.Hidden;

                return;
            }
            else
            {
                txtSearchInfo.Visibility = System.Windows.Visibility.Hidden;
                imgSearchInfo.Visibility = System.Windows.Visibility.Hidden;
            }

            // Set Height
            if (scrollSearch.Visibility != System.Windows.Visibility.Visible)
            {
                // The results area copies the height of whichever panel is visible, and only while
                // it is itself hidden, so the height is taken once per search session rather than
                // on every keystroke.
                if (programsPanel.Visibility == System.Windows.Visibility.Visible)
                {
                    scrollSearch.Height = programsPanel.ActualHeight;
                }
                if (foldersItem.Visibility == System.Windows.Visibility.Visible)
                {
                    scrollSearch.Height = foldersItem.ActualHeight;
                }
            }          

            // Set Visibility
            foldersItem.Visibility = System.Windows.Visibility.Hidden;
            programsPanel.Visibility = System.Windows.Visibility.Hidden;
            scrollSearch.Visibility = System.Windows.Visibility.Visible;          

            // A single character shows the emptied results area without searching: "a" has length
            // 1 and returns here, while "ab" has length 2 and runs both searches.
            if (textSearchString.GetLineLength(0) < 2)
            {
                return;
            }

            if (bSearchPrograms)
            {
                // Each search has its own try, so a failure while searching programs still lets
                // the file search run, and the reverse.
                try
                {
                    SearchPrograms();
                }
                catch (Exception ex)
                {
                }
            }

            if (bSearchPrograms)
            {
                try
                {
                    SearchFiles();
                }
                catch (Exception ex)
                {
                }
            }
        }

        
        /// <summary>
        /// Passes the per-user Programs folder to OpenPath with false as the second argument; the
        /// next three handlers do the same with other folders.
        /// </summary>
        public void cm_AllProgramsBtn_Open_Click(object sender, RoutedEventArgs e)
        {
            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.Programs);
            OpenPath(path, false);
        }

        /// <summary>
        /// Same as above, for the all-users Programs folder.
        /// </summary>
        public void cm_AllProgramsBtn_OpenAllUsers_Click(object sender, RoutedEventArgs e)
        {
            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
            OpenPath(path, false);
        }

        /// <summary>
        /// Same call for the per-user Startup folder.
        /// </summary>
        private void cm_AllProgramsBtn_OpenStartup_Click(object sender, RoutedEventArgs e)
        {
            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            OpenPath(path, false);
        }

        /// <summary>
        /// Same call for the all-users Startup folder.
        /// </summary>
        private void cm_AllProgramsBtn_OpenStartupAllUsers_Click(object sender, RoutedEventArgs e)
        {
            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup);
            OpenPath(path, false);
        }

        #endregion

        #region SearchItems

        /// <summary>
        /// Reads the path from the selected program result's Tag and hands it to OpenPath with
        /// false. Nothing happens when nothing is selected.
        /// </summary>
        public void cm_SearchPrograms_Open_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectedItem = (System.Windows.Controls.ListViewItem)listboxSearchPrograms.SelectedItem;
                if (selectedItem == null) { return; }

                FileInfo fi = new FileInfo(selectedItem.Tag.ToString());
                // Only a path that exists as a file is passed on; a directory path fails this test
                // and is ignored.
                if (fi.Exists)
                {
                    OpenPath(selectedItem.Tag.ToString(), false);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Identical to cm_SearchPrograms_Open_Click except that OpenPath receives true as its
        /// second argument.
        /// </summary>
        public void cm_SearchPrograms_OpenAsAdmin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectedItem = (System.Windows.Controls.ListViewItem)listboxSearchPrograms.SelectedItem;
                if (selectedItem == null) { return; }

                FileInfo fi = new FileInfo(selectedItem.Tag.ToString());
                if (fi.Exists)
                {
                    OpenPath(selectedItem.Tag.ToString(), true);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Passes the selected result's path to ShowFileProperties. Unlike the two handlers above,
        /// it does not first check that the file exists.
        /// </summary>
        private void cm_SearchPrograms_Properties_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectedItem = (System.Windows.Controls.ListViewItem)listboxSearchPrograms.SelectedItem;
                if (selectedItem == null) { return; }

                ShellLinkLib.FileProperties.ShowFileProperties(selectedItem.Tag.ToString());
                
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region UserLogo

        /// <summary>
        /// Releasing the left mouse button on the user picture starts explorer.exe with a shell
        /// namespace path as its argument.
        /// </summary>
        private void imgUserLogo_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Open User Account Management
            try
            {
                // If the process cannot be started, the exception is swallowed and the click has
                // no visible effect.
                Process.Start("explorer.exe", "::{26EE0668-A00A-44D7-9371-BEB064C98683}\\0\\::{60632754-C523-4B62-B45C-4172DA012619}");
            }
            catch (Exception ex)
            {
            }
        }

        #endregion       
    }
}
