/*
 * Manages the start menu's user picture, the session and power actions, and a few window and list
 * behaviours. A picked image is copied to a fixed file under OS_USER_IMAGE_PATH and then reloaded
 * into imgUserLogo. Each power button and its matching context-menu item runs a system command or
 * a suspend call and swallows any exception. Hovering over the shutdown-menu button starts
 * timerMouseOverShutdown, which opens that button's context menu. Other handlers keep the window
 * at the bottom-left of the work area and allow a selection in only one of the two program lists
 * at a time.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;


namespace Win8StartMenu
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Copies the chosen file over one fixed name, so only the latest picture is kept.
        /// Cancelling the dialog returns from the whole method, so no reload runs. A failed copy
        /// still reloads, which shows the previous picture.
        /// </summary>
        public void cm_RightPanel_ChangeImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                // Two filter entries: the common image types, then all files.
                string filter = "*.bmp, *.jpg, *.png, *.gif|*.bmp;*.jpg;*.png;*.gif|*.*|*.*";
                dlg.Filter = filter;
                if (dlg.ShowDialog() != true) return;
                FileInfo fi = new FileInfo(dlg.FileName);
                // CreateDirectory does nothing if the folder already exists. CopyTo with overwrite
                // true replaces an earlier picture.
                Directory.CreateDirectory(OS_USER_IMAGE_PATH);
                fi.CopyTo(OS_USER_IMAGE_PATH + "user.accountpicture", true);
            }
            catch (Exception) { }
            LoadUserPicture();
        }

        /// <summary>
        /// Reads the fixed picture file into imgUserLogo. If the file is missing or cannot be
        /// decoded, the current image stays.
        /// </summary>
        private void LoadUserPicture()
        {
            try
            {
                string imagePath = OS_USER_IMAGE_PATH + "user.accountpicture";
                BitmapImage newImg = new BitmapImage();
                newImg.BeginInit();
                // OnLoad reads the whole file at EndInit and then releases it, so a later CopyTo
                // can overwrite the same path.
                newImg.CacheOption = BitmapCacheOption.OnLoad;
                // The path never changes, so WPF's image cache would otherwise return the old
                // bitmap after the file is replaced.
                newImg.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                newImg.UriSource = new Uri(imagePath);
                newImg.EndInit();
                imgUserLogo.Source = newImg;
            }
            catch (Exception) { }
        }

        public void cm_RightPanel_UserAccounts_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts explorer with a shell namespace path made of two GUID segments.
                Process.Start("explorer.exe", "::{26EE0668-A00A-44D7-9371-BEB064C98683}\\0\\::{60632754-C523-4B62-B45C-4172DA012619}");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Acts as a one-shot delay: the first tick opens the menu and stops the timer, so the menu
        /// does not reopen on later ticks.
        /// </summary>
        private void timerMouseOverShutdown_Tick(object sender, EventArgs e)
        {
            btnShutdownMenu_ContextMenu.IsOpen = true;
            timerMouseOverShutdown.Stop();
        }

        private void btnSwitchUser_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passes a zero server handle, session -1 and false for the wait flag.
                WTSDisconnectSession(System.IntPtr.Zero, -1, false);
            }
            catch (Exception) { }
        }

        private void btnLogOff_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // -l logs off and -f forces running applications to close. The command window is
                // hidden.
                ProcessStartInfo psiShutdown = new ProcessStartInfo("Shutdown", "-l -f");
                psiShutdown.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(psiShutdown);
            }
            catch (Exception) { }
        }

        private void btnLock_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start("rundll32.exe", "user32.dll,LockWorkStation");
            }
            catch (Exception) { }
        }

        private void btnRestart_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // -r restarts, -f forces applications closed, and -t 0 sets no delay.
                ProcessStartInfo psiShutdown = new ProcessStartInfo("Shutdown", "-r -f -t 0");
                psiShutdown.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(psiShutdown);
            }
            catch (Exception) { }
        }

        private void btnSleep_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The arguments are the power state, force = true and disableWakeEvent = false.
                // Hibernate below differs only in the state.
                System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Suspend, true, false);
            }
            catch (Exception) { }
        }

        private void btnHibernate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Hibernate, true, false);
            }
            catch (Exception) { }
        }

        private void btnShutdown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ProcessStartInfo psiShutdown = new ProcessStartInfo("shutdown.exe", "-s -f -t 0");
                psiShutdown.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(psiShutdown);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the menu at once on a click, without waiting for the hover timer.
        /// </summary>
        private void btnShutdownMenu_Click(object sender, RoutedEventArgs e)
        {
            this.btnShutdownMenu_ContextMenu.IsOpen = true;
            this.btnShutdownMenu.ContextMenu.Focus();
            this.btnShutdownMenu.ContextMenu.InvalidateVisual();
        }

        /// <summary>
        /// Returns early if the timer is null, which guards against a MouseEnter before the timer
        /// is assigned.
        /// </summary>
        private void btnShutdownMenu_MouseEnter(object sender, MouseEventArgs e)
        {
            if (this.timerMouseOverShutdown == null) return;
            try
            {
                timerMouseOverShutdown.Start();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stopping here means the menu opens only if the pointer stays over the button for a full
        /// timer interval.
        /// </summary>
        private void btnShutdownMenu_MouseLeave(object sender, MouseEventArgs e)
        {
            timerMouseOverShutdown.Stop();
        }

        private void btnShutdownMenu_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The cm_ShutDown_* handlers pass null sender and args. This works because the target
        /// handlers never read either.
        /// </summary>
        private void cm_ShutDown_SwitchUser_Click(object sender, RoutedEventArgs e)
        {
            this.btnSwitchUser_Click(null, null);
        }

        private void cm_ShutDown_LogOff_Click(object sender, RoutedEventArgs e)
        {
            this.btnLogOff_Click(null, null);
        }

        private void cm_ShutDown_Lock_Click(object sender, RoutedEventArgs e)
        {
            this.btnLock_Click(null, null);
        }

        private void cm_ShutDown_Restart_Click(object sender, RoutedEventArgs e)
        {
            this.btnRestart_Click(null, null);
        }

        private void cm_ShutDown_Sleep_Click(object sender, RoutedEventArgs e)
        {
            this.btnSleep_Click(null, null);
        }

        private void cm_ShutDown_Hibernate_Click(object sender, RoutedEventArgs e)
        {
            this.btnHibernate_Click(null, null);
        }

        private void cm_ShutDown_Shutdown_Click(object sender, RoutedEventArgs e)
        {
            this.btnShutdown_Click(null, null);
        }

        private void cm_ShutDown_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void OnListViewDragEnter(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.Move;
        }

        private void rightPanel_MouseLeave(object sender, MouseEventArgs e)
        {
            HideCurrentIcon();
        }

        private void Window_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Pins the window to the left edge with its bottom at the work-area bottom. For example, a
        /// bottom of 1040 and a height of 600 give Top = 440.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.Left = 0;
            this.Top = SystemParameters.WorkArea.Bottom - this.ActualHeight;
        }

        /// <summary>
        /// Clearing the other list raises its own SelectionChanged. That handler sees -1 and
        /// returns, which stops the two handlers from calling each other without end.
        /// </summary>
        private void listboxUserPrograms_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (listboxUserPrograms.SelectedIndex == -1) return;
                listboxRecentPrograms.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        private void listboxRecentPrograms_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (listboxRecentPrograms.SelectedIndex == -1) return;
                listboxUserPrograms.SelectedIndex = -1;
            }
            catch (Exception) { }
        }
    }
}
