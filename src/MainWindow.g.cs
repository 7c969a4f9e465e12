#pragma warning disable 1591

namespace Win8StartMenu {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Resources;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Window = ((Win8StartMenu.MainWindow)(target));
            
            #line 12 "..\..\MainWindow.xaml"
            this.Window.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            
            #line default
            #line hidden
            
            #line 12 "..\..\MainWindow.xaml"
            this.Window.Deactivated += new System.EventHandler(this.Window_Deactivated);
            
            #line default
            #line hidden
            
            #line 12 "..\..\MainWindow.xaml"
            this.Window.Activated += new System.EventHandler(this.Window_Activated);
            
            #line default
            #line hidden
            
            #line 12 "..\..\MainWindow.xaml"
            this.Window.GotFocus += new System.Windows.RoutedEventHandler(this.Window_GotFocus);
            
            #line default
            #line hidden
            
            #line 12 "..\..\MainWindow.xaml"
            this.Window.SizeChanged += new System.Windows.SizeChangedEventHandler(this.Window_SizeChanged);
            
            #line default
            #line hidden
            return;
            case 2:
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.rectAfterglow = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 4:
            this.rectBackground = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 5:
            this.gridMain = ((System.Windows.Controls.Grid)(target));
            return;
            case 6:
            this.MenuItemSettings = ((System.Windows.Controls.MenuItem)(target));
            
            #line 24 "..\..\MainWindow.xaml"
            this.MenuItemSettings.Click += new System.Windows.RoutedEventHandler(this.MenuItemSettings_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.leftPanel = ((System.Windows.Controls.Grid)(target));
            return;
            case 8:
            this.leftBackground = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 37 "..\..\MainWindow.xaml"
            this.leftBackground.Drop += new System.Windows.DragEventHandler(this.leftBackground_Drop);
            
            #line default
            #line hidden
            
            #line 37 "..\..\MainWindow.xaml"
            this.leftBackground.DragOver += new System.Windows.DragEventHandler(this.leftBackground_DragEnter);
            
            #line default
            #line hidden
            return;
            case 9:
            this.gridPrograms = ((System.Windows.Controls.Grid)(target));
            return;
            case 10:
            this.programsPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 11:
            this.listboxUserPrograms = ((System.Windows.Controls.ListView)(target));
            
            #line 42 "..\..\MainWindow.xaml"
            this.listboxUserPrograms.Drop += new System.Windows.DragEventHandler(this.listboxUserPrograms_Drop);
            
            #line default
            #line hidden
            
            #line 42 "..\..\MainWindow.xaml"
            this.listboxUserPrograms.DragOver += new System.Windows.DragEventHandler(this.listboxUserPrograms_DragEnter);
            
            #line default
            #line hidden
            
            #line 42 "..\..\MainWindow.xaml"
            this.listboxUserPrograms.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.listboxUserPrograms_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 13:
            this.cm_UserList_Open = ((System.Windows.Controls.MenuItem)(target));
            
            #line 61 "..\..\MainWindow.xaml"
            this.cm_UserList_Open.Click += new System.Windows.RoutedEventHandler(this.cm_UserList_Open_Click);
            
            #line default
            #line hidden
            return;
            case 14:
            this.cm_UserList_OpenAsAdmin = ((System.Windows.Controls.MenuItem)(target));
            
            #line 63 "..\..\MainWindow.xaml"
            this.cm_UserList_OpenAsAdmin.Click += new System.Windows.RoutedEventHandler(this.cm_UserList_OpenAsAdmin_Click);
            
            #line default
            #line hidden
            return;
            case 15:
            this.cm_UserList_RemoveItem = ((System.Windows.Controls.MenuItem)(target));
            
            #line 65 "..\..\MainWindow.xaml"
            this.cm_UserList_RemoveItem.Click += new System.Windows.RoutedEventHandler(this.cm_UserList_RemoveItem_Click);
            
            #line default
            #line hidden
            return;
            case 16:
            this.cm_UserList_Properties = ((System.Windows.Controls.MenuItem)(target));
            
            #line 67 "..\..\MainWindow.xaml"
            this.cm_UserList_Properties.Click += new System.Windows.RoutedEventHandler(this.cm_UserList_Propertiest_Click);
            
            #line default
            #line hidden
            return;
            case 17:
            this.listboxUserAd = ((System.Windows.Controls.ListView)(target));
            return;
            case 19:
            this.rectStartUserSeparator = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 20:
            this.listboxRecentPrograms = ((System.Windows.Controls.ListView)(target));
            
            #line 88 "..\..\MainWindow.xaml"
            this.listboxRecentPrograms.Drop += new System.Windows.DragEventHandler(this.listboxRecentPrograms_Drop);
            
            #line default
            #line hidden
            
            #line 88 "..\..\MainWindow.xaml"
            this.listboxRecentPrograms.DragOver += new System.Windows.DragEventHandler(this.listboxRecentPrograms_DragEnter);
            
            #line default
            #line hidden
            
            #line 88 "..\..\MainWindow.xaml"
            this.listboxRecentPrograms.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.listboxRecentPrograms_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 22:
            this.cm_RecentList_Open = ((System.Windows.Controls.MenuItem)(target));
            
            #line 107 "..\..\MainWindow.xaml"
            this.cm_RecentList_Open.Click += new System.Windows.RoutedEventHandler(this.cm_RecentList_Open_Click);
            
            #line default
            #line hidden
            return;
            case 23:
            this.cm_RecentList_OpenAsAdmin = ((System.Windows.Controls.MenuItem)(target));
            
            #line 109 "..\..\MainWindow.xaml"
            this.cm_RecentList_OpenAsAdmin.Click += new System.Windows.RoutedEventHandler(this.cm_RecentList_OpenAsAdmin_Click);
            
            #line default
            #line hidden
            return;
            case 24:
            this.cm_RecentList_RemoveItem = ((System.Windows.Controls.MenuItem)(target));
            
            #line 111 "..\..\MainWindow.xaml"
            this.cm_RecentList_RemoveItem.Click += new System.Windows.RoutedEventHandler(this.cm_RecentList_RemoveItem_Click);
            
            #line default
            #line hidden
            return;
            case 25:
            this.cm_RecentList_Clear = ((System.Windows.Controls.MenuItem)(target));
            
            #line 113 "..\..\MainWindow.xaml"
            this.cm_RecentList_Clear.Click += new System.Windows.RoutedEventHandler(this.cm_RecentList_Clear_Click);
            
            #line default
            #line hidden
            return;
            case 26:
            this.cm_RecentList_Properties = ((System.Windows.Controls.MenuItem)(target));
            
            #line 115 "..\..\MainWindow.xaml"
            this.cm_RecentList_Properties.Click += new System.Windows.RoutedEventHandler(this.cm_RecentList_Propertiest_Click);
            
            #line default
            #line hidden
            return;
            case 27:
            this.foldersItem = ((System.Windows.Controls.TreeView)(target));
            
            #line 117 "..\..\MainWindow.xaml"
            this.foldersItem.SelectedItemChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this.foldersItem_SelectedItemChanged);
            
            #line default
            #line hidden
            return;
            case 29:
            this.scrollSearch = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 30:
            this.programsSearch = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 31:
            this.headerSearchPrograms = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 32:
            this.rectStartUserSeparator1_Copy = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 33:
            this.listboxSearchPrograms = ((System.Windows.Controls.ListView)(target));
            return;
            case 35:
            
            #line 138 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_SearchPrograms_Open_Click);
            
            #line default
            #line hidden
            return;
            case 36:
            
            #line 140 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_SearchPrograms_OpenAsAdmin_Click);
            
            #line default
            #line hidden
            return;
            case 37:
            
            #line 142 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_SearchPrograms_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 38:
            this.headerSearchFiles = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 39:
            this.rectStartUserSeparator1_Copy1 = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 40:
            this.listboxSearchFiles = ((System.Windows.Controls.ListView)(target));
            return;
            case 42:
            this.stackMenuButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 43:
            this.rectStartProgramsBtnsSeparator = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 44:
            this.btnMenuBack = ((System.Windows.Controls.Button)(target));
            
            #line 159 "..\..\MainWindow.xaml"
            this.btnMenuBack.Click += new System.Windows.RoutedEventHandler(this.btnMenuBack_Click);
            
            #line default
            #line hidden
            
            #line 159 "..\..\MainWindow.xaml"
            this.btnMenuBack.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMenuBack_MouseEnter);
            
            #line default
            #line hidden
            
            #line 159 "..\..\MainWindow.xaml"
            this.btnMenuBack.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMenuBack_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 45:
            this.glyphExpandBack = ((System.Windows.Shapes.Path)(target));
            return;
            case 46:
            this.cm_ProgramsBtn_Open = ((System.Windows.Controls.MenuItem)(target));
            
            #line 163 "..\..\MainWindow.xaml"
            this.cm_ProgramsBtn_Open.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_Open_Click);
            
            #line default
            #line hidden
            return;
            case 47:
            this.cm_ProgramsBtn_OpenAllUsers = ((System.Windows.Controls.MenuItem)(target));
            
            #line 165 "..\..\MainWindow.xaml"
            this.cm_ProgramsBtn_OpenAllUsers.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_OpenAllUsers_Click);
            
            #line default
            #line hidden
            return;
            case 48:
            this.cm_ProgramsBtn_OpenStartup = ((System.Windows.Controls.MenuItem)(target));
            
            #line 167 "..\..\MainWindow.xaml"
            this.cm_ProgramsBtn_OpenStartup.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_OpenStartup_Click);
            
            #line default
            #line hidden
            return;
            case 49:
            this.cm_ProgramsBtn_OpenStartupAllUsers = ((System.Windows.Controls.MenuItem)(target));
            
            #line 169 "..\..\MainWindow.xaml"
            this.cm_ProgramsBtn_OpenStartupAllUsers.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_OpenStartupAllUsers_Click);
            
            #line default
            #line hidden
            return;
            case 50:
            this.cm_ProgramsBtn_Properties = ((System.Windows.Controls.MenuItem)(target));
            
            #line 171 "..\..\MainWindow.xaml"
            this.cm_ProgramsBtn_Properties.Click += new System.Windows.RoutedEventHandler(this.MenuItemSettings_Click);
            
            #line default
            #line hidden
            return;
            case 51:
            this.btnMenuAllPrograms = ((System.Windows.Controls.Button)(target));
            
            #line 174 "..\..\MainWindow.xaml"
            this.btnMenuAllPrograms.Click += new System.Windows.RoutedEventHandler(this.btnMenuAllPrograms_Click);
            
            #line default
            #line hidden
            
            #line 174 "..\..\MainWindow.xaml"
            this.btnMenuAllPrograms.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMenuAllPrograms_MouseEnter);
            
            #line default
            #line hidden
            
            #line 174 "..\..\MainWindow.xaml"
            this.btnMenuAllPrograms.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMenuAllPrograms_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 52:
            this.glyphExpandAllPrograms = ((System.Windows.Shapes.Path)(target));
            return;
            case 53:
            this.cm_AllProgramsBtn_Open = ((System.Windows.Controls.MenuItem)(target));
            
            #line 178 "..\..\MainWindow.xaml"
            this.cm_AllProgramsBtn_Open.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_Open_Click);
            
            #line default
            #line hidden
            return;
            case 54:
            this.cm_AllProgramsBtn_OpenAllUsers = ((System.Windows.Controls.MenuItem)(target));
            
            #line 180 "..\..\MainWindow.xaml"
            this.cm_AllProgramsBtn_OpenAllUsers.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_OpenAllUsers_Click);
            
            #line default
            #line hidden
            return;
            case 55:
            this.cm_AllProgramsBtn_OpenStartup = ((System.Windows.Controls.MenuItem)(target));
            
            #line 182 "..\..\MainWindow.xaml"
            this.cm_AllProgramsBtn_OpenStartup.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_OpenStartup_Click);
            
            #line default
            #line hidden
            return;
            case 56:
            this.cm_AllProgramsBtn_OpenStartupAllUsers = ((System.Windows.Controls.MenuItem)(target));
            
            #line 184 "..\..\MainWindow.xaml"
            this.cm_AllProgramsBtn_OpenStartupAllUsers.Click += new System.Windows.RoutedEventHandler(this.cm_AllProgramsBtn_OpenStartupAllUsers_Click);
            
            #line default
            #line hidden
            return;
            case 57:
            this.cm_AllProgramsBtn_Properties = ((System.Windows.Controls.MenuItem)(target));
            
            #line 186 "..\..\MainWindow.xaml"
            this.cm_AllProgramsBtn_Properties.Click += new System.Windows.RoutedEventHandler(this.MenuItemSettings_Click);
            
            #line default
            #line hidden
            return;
            case 58:
            this.rectSearchSeparator = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 59:
            this.txtSearchInfo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 60:
            this.imgSearchInfo = ((System.Windows.Controls.Image)(target));
            return;
            case 61:
            this.textSearchString = ((System.Windows.Controls.TextBox)(target));
            
            #line 204 "..\..\MainWindow.xaml"
            this.textSearchString.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.textSearchString_TextChanged);
            
            #line default
            #line hidden
            return;
            case 62:
            this.rightPanel = ((System.Windows.Controls.Border)(target));
            
            #line 208 "..\..\MainWindow.xaml"
            this.rightPanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.rightPanel_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 63:
            this.scrollMainBtns = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 64:
            this.stackMainBtns = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 65:
            this.ExpandPath_User = ((System.Windows.Shapes.Path)(target));
            return;
            case 66:
            this.btnMain_User = ((System.Windows.Controls.Button)(target));
            
            #line 224 "..\..\MainWindow.xaml"
            this.btnMain_User.Click += new System.Windows.RoutedEventHandler(this.btnMain_User_Click);
            
            #line default
            #line hidden
            
            #line 224 "..\..\MainWindow.xaml"
            this.btnMain_User.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_User_MouseEnter);
            
            #line default
            #line hidden
            
            #line 224 "..\..\MainWindow.xaml"
            this.btnMain_User.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_User_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 67:
            
            #line 226 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_User_Click);
            
            #line default
            #line hidden
            return;
            case 68:
            
            #line 228 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_User_Library_Click);
            
            #line default
            #line hidden
            return;
            case 69:
            
            #line 230 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_User_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 70:
            this.ExpandPath_Documents = ((System.Windows.Shapes.Path)(target));
            return;
            case 71:
            this.btnMain_Documents = ((System.Windows.Controls.Button)(target));
            
            #line 236 "..\..\MainWindow.xaml"
            this.btnMain_Documents.Click += new System.Windows.RoutedEventHandler(this.btnMain_Documents_Click);
            
            #line default
            #line hidden
            
            #line 236 "..\..\MainWindow.xaml"
            this.btnMain_Documents.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Documents_MouseEnter);
            
            #line default
            #line hidden
            
            #line 236 "..\..\MainWindow.xaml"
            this.btnMain_Documents.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Documents_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 72:
            
            #line 238 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Documents_Click);
            
            #line default
            #line hidden
            return;
            case 73:
            
            #line 240 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Documents_Library_Click);
            
            #line default
            #line hidden
            return;
            case 74:
            
            #line 242 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Documents_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 75:
            
            #line 244 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Documents_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 76:
            this.ExpandPath_Pictures = ((System.Windows.Shapes.Path)(target));
            return;
            case 77:
            this.btnMain_Pictures = ((System.Windows.Controls.Button)(target));
            
            #line 250 "..\..\MainWindow.xaml"
            this.btnMain_Pictures.Click += new System.Windows.RoutedEventHandler(this.btnMain_Pictures_Click);
            
            #line default
            #line hidden
            
            #line 250 "..\..\MainWindow.xaml"
            this.btnMain_Pictures.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Pictures_MouseEnter);
            
            #line default
            #line hidden
            
            #line 250 "..\..\MainWindow.xaml"
            this.btnMain_Pictures.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Pictures_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 78:
            
            #line 252 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Pictures_Click);
            
            #line default
            #line hidden
            return;
            case 79:
            
            #line 254 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Pictures_Library_Click);
            
            #line default
            #line hidden
            return;
            case 80:
            
            #line 256 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Pictures_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 81:
            
            #line 258 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Pictures_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 82:
            this.ExpandPath_Music = ((System.Windows.Shapes.Path)(target));
            return;
            case 83:
            this.btnMain_Music = ((System.Windows.Controls.Button)(target));
            
            #line 264 "..\..\MainWindow.xaml"
            this.btnMain_Music.Click += new System.Windows.RoutedEventHandler(this.btnMain_Music_Click);
            
            #line default
            #line hidden
            
            #line 264 "..\..\MainWindow.xaml"
            this.btnMain_Music.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Music_MouseEnter);
            
            #line default
            #line hidden
            
            #line 264 "..\..\MainWindow.xaml"
            this.btnMain_Music.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Music_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 84:
            
            #line 266 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Music_Click);
            
            #line default
            #line hidden
            return;
            case 85:
            
            #line 268 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Music_Library_Click);
            
            #line default
            #line hidden
            return;
            case 86:
            
            #line 270 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Music_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 87:
            
            #line 272 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Music_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 88:
            this.ExpandPath_Videos = ((System.Windows.Shapes.Path)(target));
            return;
            case 89:
            this.btnMain_Videos = ((System.Windows.Controls.Button)(target));
            
            #line 278 "..\..\MainWindow.xaml"
            this.btnMain_Videos.Click += new System.Windows.RoutedEventHandler(this.btnMain_Videos_Click);
            
            #line default
            #line hidden
            
            #line 278 "..\..\MainWindow.xaml"
            this.btnMain_Videos.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Videos_MouseEnter);
            
            #line default
            #line hidden
            
            #line 278 "..\..\MainWindow.xaml"
            this.btnMain_Videos.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Videos_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 90:
            
            #line 280 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Videos_Click);
            
            #line default
            #line hidden
            return;
            case 91:
            
            #line 282 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Videos_Library_Click);
            
            #line default
            #line hidden
            return;
            case 92:
            
            #line 284 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Videos_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 93:
            
            #line 286 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Videos_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 94:
            this.ExpandPath_TVRecords = ((System.Windows.Shapes.Path)(target));
            return;
            case 95:
            this.btnMain_TVRecords = ((System.Windows.Controls.Button)(target));
            
            #line 292 "..\..\MainWindow.xaml"
            this.btnMain_TVRecords.Click += new System.Windows.RoutedEventHandler(this.btnMain_TVRecords_Click);
            
            #line default
            #line hidden
            
            #line 292 "..\..\MainWindow.xaml"
            this.btnMain_TVRecords.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_TVRecords_MouseEnter);
            
            #line default
            #line hidden
            
            #line 292 "..\..\MainWindow.xaml"
            this.btnMain_TVRecords.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_TVRecords_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 96:
            
            #line 294 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_TVRecords_Click);
            
            #line default
            #line hidden
            return;
            case 97:
            
            #line 296 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_TVRecords_Library_Click);
            
            #line default
            #line hidden
            return;
            case 98:
            
            #line 298 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_TVRecords_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 99:
            
            #line 300 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_TVRecords_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 100:
            this.ExpandPath_Downloads = ((System.Windows.Shapes.Path)(target));
            return;
            case 101:
            this.btnMain_Downloads = ((System.Windows.Controls.Button)(target));
            
            #line 306 "..\..\MainWindow.xaml"
            this.btnMain_Downloads.Click += new System.Windows.RoutedEventHandler(this.btnMain_Downloads_Click);
            
            #line default
            #line hidden
            
            #line 306 "..\..\MainWindow.xaml"
            this.btnMain_Downloads.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Downloads_MouseEnter);
            
            #line default
            #line hidden
            
            #line 306 "..\..\MainWindow.xaml"
            this.btnMain_Downloads.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Downloads_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 102:
            
            #line 308 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Downloads_Click);
            
            #line default
            #line hidden
            return;
            case 103:
            
            #line 310 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Downloads_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 104:
            
            #line 312 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Downloads_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 105:
            this.btnMain_HomeGroup = ((System.Windows.Controls.Button)(target));
            
            #line 318 "..\..\MainWindow.xaml"
            this.btnMain_HomeGroup.Click += new System.Windows.RoutedEventHandler(this.btnMain_HomeGroup_Click);
            
            #line default
            #line hidden
            
            #line 318 "..\..\MainWindow.xaml"
            this.btnMain_HomeGroup.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_HomeGroup_MouseEnter);
            
            #line default
            #line hidden
            
            #line 318 "..\..\MainWindow.xaml"
            this.btnMain_HomeGroup.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_HomeGroup_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 106:
            
            #line 320 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_HomeGroup_Click);
            
            #line default
            #line hidden
            return;
            case 107:
            
            #line 322 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_HomegroupSettings_Click);
            
            #line default
            #line hidden
            return;
            case 108:
            this.btnMain_rectSepTop = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 109:
            this.ExpandPath_Games = ((System.Windows.Shapes.Path)(target));
            return;
            case 110:
            this.btnMain_Games = ((System.Windows.Controls.Button)(target));
            
            #line 333 "..\..\MainWindow.xaml"
            this.btnMain_Games.Click += new System.Windows.RoutedEventHandler(this.btnMain_Games_Click);
            
            #line default
            #line hidden
            
            #line 333 "..\..\MainWindow.xaml"
            this.btnMain_Games.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Games_MouseEnter);
            
            #line default
            #line hidden
            
            #line 333 "..\..\MainWindow.xaml"
            this.btnMain_Games.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Games_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 111:
            
            #line 335 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Games_Click);
            
            #line default
            #line hidden
            return;
            case 112:
            this.ExpandPath_Favorites = ((System.Windows.Shapes.Path)(target));
            return;
            case 113:
            this.btnMain_Favorites = ((System.Windows.Controls.Button)(target));
            
            #line 341 "..\..\MainWindow.xaml"
            this.btnMain_Favorites.Click += new System.Windows.RoutedEventHandler(this.btnMain_Favorites_Click);
            
            #line default
            #line hidden
            
            #line 341 "..\..\MainWindow.xaml"
            this.btnMain_Favorites.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Favorites_MouseEnter);
            
            #line default
            #line hidden
            
            #line 341 "..\..\MainWindow.xaml"
            this.btnMain_Favorites.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Favorites_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 114:
            
            #line 343 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Favorites_Click);
            
            #line default
            #line hidden
            return;
            case 115:
            
            #line 345 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Favorites_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 116:
            this.ExpandPath_RecentDocuments = ((System.Windows.Shapes.Path)(target));
            return;
            case 117:
            this.btnMain_RecentDocuments = ((System.Windows.Controls.Button)(target));
            
            #line 351 "..\..\MainWindow.xaml"
            this.btnMain_RecentDocuments.Click += new System.Windows.RoutedEventHandler(this.btnMain_RecentDocuments_Click);
            
            #line default
            #line hidden
            
            #line 351 "..\..\MainWindow.xaml"
            this.btnMain_RecentDocuments.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_RecentDocuments_MouseEnter);
            
            #line default
            #line hidden
            
            #line 351 "..\..\MainWindow.xaml"
            this.btnMain_RecentDocuments.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_RecentDocuments_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 118:
            
            #line 353 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_RecentDocuments_Click);
            
            #line default
            #line hidden
            return;
            case 119:
            
            #line 355 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_RecentDocuments_Clear_Click);
            
            #line default
            #line hidden
            return;
            case 120:
            
            #line 357 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_RecentDocuments_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 121:
            this.ExpandPath_Computer = ((System.Windows.Shapes.Path)(target));
            return;
            case 122:
            this.btnMain_Computer = ((System.Windows.Controls.Button)(target));
            
            #line 363 "..\..\MainWindow.xaml"
            this.btnMain_Computer.Click += new System.Windows.RoutedEventHandler(this.btnMain_Computer_Click);
            
            #line default
            #line hidden
            
            #line 363 "..\..\MainWindow.xaml"
            this.btnMain_Computer.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Computer_MouseEnter);
            
            #line default
            #line hidden
            
            #line 363 "..\..\MainWindow.xaml"
            this.btnMain_Computer.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Computer_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 123:
            
            #line 365 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Computer_Click);
            
            #line default
            #line hidden
            return;
            case 124:
            
            #line 367 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Computer_Manage_Click);
            
            #line default
            #line hidden
            return;
            case 125:
            
            #line 369 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Netdrive_Connect_Click);
            
            #line default
            #line hidden
            return;
            case 126:
            
            #line 371 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Netdrive_Disconnect_Click);
            
            #line default
            #line hidden
            return;
            case 127:
            
            #line 373 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Computer_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 128:
            this.btnMain_Network = ((System.Windows.Controls.Button)(target));
            
            #line 377 "..\..\MainWindow.xaml"
            this.btnMain_Network.Click += new System.Windows.RoutedEventHandler(this.btnMain_Network_Click);
            
            #line default
            #line hidden
            
            #line 377 "..\..\MainWindow.xaml"
            this.btnMain_Network.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Network_MouseEnter);
            
            #line default
            #line hidden
            
            #line 377 "..\..\MainWindow.xaml"
            this.btnMain_Network.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Network_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 129:
            
            #line 379 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Network_Click);
            
            #line default
            #line hidden
            return;
            case 130:
            
            #line 383 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Netdrive_Connect_Click);
            
            #line default
            #line hidden
            return;
            case 131:
            
            #line 385 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Netdrive_Disconnect_Click);
            
            #line default
            #line hidden
            return;
            case 132:
            
            #line 387 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_Network_Properties_Click);
            
            #line default
            #line hidden
            return;
            case 133:
            this.btnMain_ConnectTo = ((System.Windows.Controls.Button)(target));
            
            #line 391 "..\..\MainWindow.xaml"
            this.btnMain_ConnectTo.Click += new System.Windows.RoutedEventHandler(this.btnMain_ConnectTo_Click);
            
            #line default
            #line hidden
            
            #line 391 "..\..\MainWindow.xaml"
            this.btnMain_ConnectTo.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_ConnectTo_MouseEnter);
            
            #line default
            #line hidden
            
            #line 391 "..\..\MainWindow.xaml"
            this.btnMain_ConnectTo.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_ConnectTo_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 134:
            
            #line 393 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_ConnectTo_Click);
            
            #line default
            #line hidden
            return;
            case 135:
            this.btnMain_rectSepBottom = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 136:
            this.ExpandPath_ControlPanel = ((System.Windows.Shapes.Path)(target));
            return;
            case 137:
            this.btnMain_ControlPanel = ((System.Windows.Controls.Button)(target));
            
            #line 399 "..\..\MainWindow.xaml"
            this.btnMain_ControlPanel.Click += new System.Windows.RoutedEventHandler(this.btnMain_ControlPanel_Click);
            
            #line default
            #line hidden
            
            #line 399 "..\..\MainWindow.xaml"
            this.btnMain_ControlPanel.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_ControlPanel_MouseEnter);
            
            #line default
            #line hidden
            
            #line 399 "..\..\MainWindow.xaml"
            this.btnMain_ControlPanel.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_ControlPanel_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 138:
            
            #line 401 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_ControlPanel_Click);
            
            #line default
            #line hidden
            return;
            case 139:
            
            #line 403 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_ControlPanel_OnDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 140:
            this.btnMain_Devices = ((System.Windows.Controls.Button)(target));
            
            #line 407 "..\..\MainWindow.xaml"
            this.btnMain_Devices.Click += new System.Windows.RoutedEventHandler(this.btnMain_Devices_Click);
            
            #line default
            #line hidden
            
            #line 407 "..\..\MainWindow.xaml"
            this.btnMain_Devices.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Devices_MouseEnter);
            
            #line default
            #line hidden
            
            #line 407 "..\..\MainWindow.xaml"
            this.btnMain_Devices.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Devices_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 141:
            
            #line 409 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Devices_Click);
            
            #line default
            #line hidden
            return;
            case 142:
            this.ExpandPath_AdminTools = ((System.Windows.Shapes.Path)(target));
            return;
            case 143:
            this.btnMain_AdminTools = ((System.Windows.Controls.Button)(target));
            
            #line 415 "..\..\MainWindow.xaml"
            this.btnMain_AdminTools.Click += new System.Windows.RoutedEventHandler(this.btnMain_AdminTools_Click);
            
            #line default
            #line hidden
            
            #line 415 "..\..\MainWindow.xaml"
            this.btnMain_AdminTools.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_AdminTools_MouseEnter);
            
            #line default
            #line hidden
            
            #line 415 "..\..\MainWindow.xaml"
            this.btnMain_AdminTools.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_AdminTools_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 144:
            
            #line 417 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_AdminTools_Click);
            
            #line default
            #line hidden
            return;
            case 145:
            this.btnMain_DefaultPrograms = ((System.Windows.Controls.Button)(target));
            
            #line 421 "..\..\MainWindow.xaml"
            this.btnMain_DefaultPrograms.Click += new System.Windows.RoutedEventHandler(this.btnMain_DefaultPrograms_Click);
            
            #line default
            #line hidden
            
            #line 421 "..\..\MainWindow.xaml"
            this.btnMain_DefaultPrograms.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_DefaultPrograms_MouseEnter);
            
            #line default
            #line hidden
            
            #line 421 "..\..\MainWindow.xaml"
            this.btnMain_DefaultPrograms.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_DefaultPrograms_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 146:
            
            #line 423 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_DefaultPrograms_Click);
            
            #line default
            #line hidden
            return;
            case 147:
            this.btnMain_Help = ((System.Windows.Controls.Button)(target));
            
            #line 427 "..\..\MainWindow.xaml"
            this.btnMain_Help.Click += new System.Windows.RoutedEventHandler(this.btnMain_Help_Click);
            
            #line default
            #line hidden
            
            #line 427 "..\..\MainWindow.xaml"
            this.btnMain_Help.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Help_MouseEnter);
            
            #line default
            #line hidden
            
            #line 427 "..\..\MainWindow.xaml"
            this.btnMain_Help.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Help_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 148:
            
            #line 429 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Help_Click);
            
            #line default
            #line hidden
            return;
            case 149:
            this.btnMain_Run = ((System.Windows.Controls.Button)(target));
            
            #line 433 "..\..\MainWindow.xaml"
            this.btnMain_Run.Click += new System.Windows.RoutedEventHandler(this.btnMain_Run_Click);
            
            #line default
            #line hidden
            
            #line 433 "..\..\MainWindow.xaml"
            this.btnMain_Run.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Run_MouseEnter);
            
            #line default
            #line hidden
            
            #line 433 "..\..\MainWindow.xaml"
            this.btnMain_Run.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Run_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 150:
            
            #line 435 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Run_Click);
            
            #line default
            #line hidden
            return;
            case 151:
            this.btnMain_rectSepTools = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 152:
            this.btnMain_Calculator = ((System.Windows.Controls.Button)(target));
            
            #line 443 "..\..\MainWindow.xaml"
            this.btnMain_Calculator.Click += new System.Windows.RoutedEventHandler(this.btnMain_Calculator_Click);
            
            #line default
            #line hidden
            
            #line 443 "..\..\MainWindow.xaml"
            this.btnMain_Calculator.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Calculator_MouseEnter);
            
            #line default
            #line hidden
            
            #line 443 "..\..\MainWindow.xaml"
            this.btnMain_Calculator.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Calculator_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 153:
            
            #line 445 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Calculator_Click);
            
            #line default
            #line hidden
            return;
            case 154:
            this.btnMain_Notepad = ((System.Windows.Controls.Button)(target));
            
            #line 449 "..\..\MainWindow.xaml"
            this.btnMain_Notepad.Click += new System.Windows.RoutedEventHandler(this.btnMain_Notepad_Click);
            
            #line default
            #line hidden
            
            #line 449 "..\..\MainWindow.xaml"
            this.btnMain_Notepad.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Notepad_MouseEnter);
            
            #line default
            #line hidden
            
            #line 449 "..\..\MainWindow.xaml"
            this.btnMain_Notepad.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Notepad_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 155:
            
            #line 451 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Notepad_Click);
            
            #line default
            #line hidden
            return;
            case 156:
            this.btnMain_Paint = ((System.Windows.Controls.Button)(target));
            
            #line 455 "..\..\MainWindow.xaml"
            this.btnMain_Paint.Click += new System.Windows.RoutedEventHandler(this.btnMain_Paint_Click);
            
            #line default
            #line hidden
            
            #line 455 "..\..\MainWindow.xaml"
            this.btnMain_Paint.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Paint_MouseEnter);
            
            #line default
            #line hidden
            
            #line 455 "..\..\MainWindow.xaml"
            this.btnMain_Paint.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Paint_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 157:
            
            #line 457 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Paint_Click);
            
            #line default
            #line hidden
            return;
            case 158:
            this.btnMain_Taskmanager = ((System.Windows.Controls.Button)(target));
            
            #line 461 "..\..\MainWindow.xaml"
            this.btnMain_Taskmanager.Click += new System.Windows.RoutedEventHandler(this.btnMain_Taskmanager_Click);
            
            #line default
            #line hidden
            
            #line 461 "..\..\MainWindow.xaml"
            this.btnMain_Taskmanager.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Taskmanager_MouseEnter);
            
            #line default
            #line hidden
            
            #line 461 "..\..\MainWindow.xaml"
            this.btnMain_Taskmanager.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Taskmanager_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 159:
            
            #line 463 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Taskmanager_Click);
            
            #line default
            #line hidden
            return;
            case 160:
            this.btnMain_Regedit = ((System.Windows.Controls.Button)(target));
            
            #line 467 "..\..\MainWindow.xaml"
            this.btnMain_Regedit.Click += new System.Windows.RoutedEventHandler(this.btnMain_Regedit_Click);
            
            #line default
            #line hidden
            
            #line 467 "..\..\MainWindow.xaml"
            this.btnMain_Regedit.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Regedit_MouseEnter);
            
            #line default
            #line hidden
            
            #line 467 "..\..\MainWindow.xaml"
            this.btnMain_Regedit.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Regedit_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 161:
            
            #line 469 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Regedit_Click);
            
            #line default
            #line hidden
            return;
            case 162:
            this.btnMain_CMD = ((System.Windows.Controls.Button)(target));
            
            #line 473 "..\..\MainWindow.xaml"
            this.btnMain_CMD.Click += new System.Windows.RoutedEventHandler(this.btnMain_CMD_Click);
            
            #line default
            #line hidden
            
            #line 473 "..\..\MainWindow.xaml"
            this.btnMain_CMD.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_CMD_MouseEnter);
            
            #line default
            #line hidden
            
            #line 473 "..\..\MainWindow.xaml"
            this.btnMain_CMD.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_CMD_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 163:
            
            #line 476 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_CMD_Click);
            
            #line default
            #line hidden
            return;
            case 164:
            
            #line 477 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_CMD_AsAdmin_Click);
            
            #line default
            #line hidden
            return;
            case 165:
            this.btnMain_PCInfo = ((System.Windows.Controls.Button)(target));
            
            #line 481 "..\..\MainWindow.xaml"
            this.btnMain_PCInfo.Click += new System.Windows.RoutedEventHandler(this.btnMain_PCInfo_Click);
            
            #line default
            #line hidden
            
            #line 481 "..\..\MainWindow.xaml"
            this.btnMain_PCInfo.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_PCInfo_MouseEnter);
            
            #line default
            #line hidden
            
            #line 481 "..\..\MainWindow.xaml"
            this.btnMain_PCInfo.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_PCInfo_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 166:
            
            #line 483 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_PCInfo_Click);
            
            #line default
            #line hidden
            return;
            case 167:
            this.btnMain_Msconfig = ((System.Windows.Controls.Button)(target));
            
            #line 487 "..\..\MainWindow.xaml"
            this.btnMain_Msconfig.Click += new System.Windows.RoutedEventHandler(this.btnMain_Msconfig_Click);
            
            #line default
            #line hidden
            
            #line 487 "..\..\MainWindow.xaml"
            this.btnMain_Msconfig.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Msconfig_MouseEnter);
            
            #line default
            #line hidden
            
            #line 487 "..\..\MainWindow.xaml"
            this.btnMain_Msconfig.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Msconfig_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 168:
            
            #line 489 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Msconfig_Click);
            
            #line default
            #line hidden
            return;
            case 169:
            this.btnMain_Personalize = ((System.Windows.Controls.Button)(target));
            
            #line 493 "..\..\MainWindow.xaml"
            this.btnMain_Personalize.Click += new System.Windows.RoutedEventHandler(this.btnMain_Personalize_Click);
            
            #line default
            #line hidden
            
            #line 493 "..\..\MainWindow.xaml"
            this.btnMain_Personalize.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Personalize_MouseEnter);
            
            #line default
            #line hidden
            
            #line 493 "..\..\MainWindow.xaml"
            this.btnMain_Personalize.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Personalize_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 170:
            
            #line 495 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Personalize_Click);
            
            #line default
            #line hidden
            return;
            case 171:
            this.btnMain_Explorer = ((System.Windows.Controls.Button)(target));
            
            #line 499 "..\..\MainWindow.xaml"
            this.btnMain_Explorer.Click += new System.Windows.RoutedEventHandler(this.btnMain_Explorer_Click);
            
            #line default
            #line hidden
            
            #line 499 "..\..\MainWindow.xaml"
            this.btnMain_Explorer.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_Explorer_MouseEnter);
            
            #line default
            #line hidden
            
            #line 499 "..\..\MainWindow.xaml"
            this.btnMain_Explorer.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_Explorer_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 172:
            
            #line 501 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_Explorer_Click);
            
            #line default
            #line hidden
            return;
            case 173:
            this.btnMain_RemoteDesktop = ((System.Windows.Controls.Button)(target));
            
            #line 505 "..\..\MainWindow.xaml"
            this.btnMain_RemoteDesktop.Click += new System.Windows.RoutedEventHandler(this.btnMain_RemoteDesktop_Click);
            
            #line default
            #line hidden
            
            #line 505 "..\..\MainWindow.xaml"
            this.btnMain_RemoteDesktop.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnMain_RemoteDesktop_MouseEnter);
            
            #line default
            #line hidden
            
            #line 505 "..\..\MainWindow.xaml"
            this.btnMain_RemoteDesktop.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnMain_RemoteDesktop_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 174:
            
            #line 507 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.btnMain_RemoteDesktop_Click);
            
            #line default
            #line hidden
            return;
            case 175:
            this.gridShutdown = ((System.Windows.Controls.Grid)(target));
            return;
            case 176:
            this.btnShutdown = ((System.Windows.Controls.Button)(target));
            
            #line 520 "..\..\MainWindow.xaml"
            this.btnShutdown.Click += new System.Windows.RoutedEventHandler(this.btnShutdown_Click);
            
            #line default
            #line hidden
            return;
            case 177:
            this.btnSwitchUser = ((System.Windows.Controls.Button)(target));
            
            #line 523 "..\..\MainWindow.xaml"
            this.btnSwitchUser.Click += new System.Windows.RoutedEventHandler(this.btnSwitchUser_Click);
            
            #line default
            #line hidden
            return;
            case 178:
            this.btnLogOff = ((System.Windows.Controls.Button)(target));
            
            #line 526 "..\..\MainWindow.xaml"
            this.btnLogOff.Click += new System.Windows.RoutedEventHandler(this.btnLogOff_Click);
            
            #line default
            #line hidden
            return;
            case 179:
            this.btnLock = ((System.Windows.Controls.Button)(target));
            
            #line 529 "..\..\MainWindow.xaml"
            this.btnLock.Click += new System.Windows.RoutedEventHandler(this.btnLock_Click);
            
            #line default
            #line hidden
            return;
            case 180:
            this.btnRestart = ((System.Windows.Controls.Button)(target));
            
            #line 532 "..\..\MainWindow.xaml"
            this.btnRestart.Click += new System.Windows.RoutedEventHandler(this.btnRestart_Click);
            
            #line default
            #line hidden
            return;
            case 181:
            this.btnSleep = ((System.Windows.Controls.Button)(target));
            
            #line 535 "..\..\MainWindow.xaml"
            this.btnSleep.Click += new System.Windows.RoutedEventHandler(this.btnSleep_Click);
            
            #line default
            #line hidden
            return;
            case 182:
            this.btnHibernate = ((System.Windows.Controls.Button)(target));
            
            #line 538 "..\..\MainWindow.xaml"
            this.btnHibernate.Click += new System.Windows.RoutedEventHandler(this.btnHibernate_Click);
            
            #line default
            #line hidden
            return;
            case 183:
            this.btnShutdownMenu = ((System.Windows.Controls.Button)(target));
            
            #line 541 "..\..\MainWindow.xaml"
            this.btnShutdownMenu.Click += new System.Windows.RoutedEventHandler(this.btnShutdownMenu_Click);
            
            #line default
            #line hidden
            
            #line 541 "..\..\MainWindow.xaml"
            this.btnShutdownMenu.MouseEnter += new System.Windows.Input.MouseEventHandler(this.btnShutdownMenu_MouseEnter);
            
            #line default
            #line hidden
            
            #line 541 "..\..\MainWindow.xaml"
            this.btnShutdownMenu.MouseLeave += new System.Windows.Input.MouseEventHandler(this.btnShutdownMenu_MouseLeave);
            
            #line default
            #line hidden
            
            #line 541 "..\..\MainWindow.xaml"
            this.btnShutdownMenu.LostFocus += new System.Windows.RoutedEventHandler(this.btnShutdownMenu_LostFocus);
            
            #line default
            #line hidden
            return;
            case 184:
            this.btnShutdownMenu_ContextMenu = ((System.Windows.Controls.ContextMenu)(target));
            return;
            case 185:
            this.cm_ShutDown_SwitchUser = ((System.Windows.Controls.MenuItem)(target));
            
            #line 556 "..\..\MainWindow.xaml"
            this.cm_ShutDown_SwitchUser.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_SwitchUser_Click);
            
            #line default
            #line hidden
            return;
            case 186:
            this.cm_ShutDown_LogOff = ((System.Windows.Controls.MenuItem)(target));
            
            #line 558 "..\..\MainWindow.xaml"
            this.cm_ShutDown_LogOff.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_LogOff_Click);
            
            #line default
            #line hidden
            return;
            case 187:
            this.cm_ShutDown_Lock = ((System.Windows.Controls.MenuItem)(target));
            
            #line 560 "..\..\MainWindow.xaml"
            this.cm_ShutDown_Lock.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_Lock_Click);
            
            #line default
            #line hidden
            return;
            case 188:
            this.cm_ShutDown_SeparatorRestart = ((System.Windows.Controls.Separator)(target));
            return;
            case 189:
            this.cm_ShutDown_Restart = ((System.Windows.Controls.MenuItem)(target));
            
            #line 567 "..\..\MainWindow.xaml"
            this.cm_ShutDown_Restart.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_Restart_Click);
            
            #line default
            #line hidden
            return;
            case 190:
            this.cm_ShutDown_Sleep = ((System.Windows.Controls.MenuItem)(target));
            
            #line 569 "..\..\MainWindow.xaml"
            this.cm_ShutDown_Sleep.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_Sleep_Click);
            
            #line default
            #line hidden
            return;
            case 191:
            this.cm_ShutDown_Hibernate = ((System.Windows.Controls.MenuItem)(target));
            
            #line 571 "..\..\MainWindow.xaml"
            this.cm_ShutDown_Hibernate.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_Hibernate_Click);
            
            #line default
            #line hidden
            return;
            case 192:
            this.cm_ShutDown_Shutdown = ((System.Windows.Controls.MenuItem)(target));
            
            #line 573 "..\..\MainWindow.xaml"
            this.cm_ShutDown_Shutdown.Click += new System.Windows.RoutedEventHandler(this.cm_ShutDown_Shutdown_Click);
            
            #line default
            #line hidden
            return;
            case 193:
            this.ExpandPathShutdown = ((System.Windows.Shapes.Path)(target));
            return;
            case 194:
            this.gridLogo = ((System.Windows.Controls.Grid)(target));
            return;
            case 195:
            this.imgCurrent = ((System.Windows.Controls.Image)(target));
            return;
            case 196:
            this.imgCurrentTemp = ((System.Windows.Controls.Image)(target));
            return;
            case 197:
            this.rectLogo = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 198:
            this.borderLogo = ((System.Windows.Controls.Border)(target));
            return;
            case 199:
            this.imgUserLogo = ((System.Windows.Controls.Image)(target));
            
            #line 581 "..\..\MainWindow.xaml"
            this.imgUserLogo.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.imgUserLogo_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 200:
            
            #line 582 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_ChangeImage_Click);
            
            #line default
            #line hidden
            return;
            case 201:
            
            #line 584 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.cm_RightPanel_UserAccounts_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
