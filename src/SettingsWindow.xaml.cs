using System;
using System.Net;
using System.Windows;

namespace Win8StartMenu
{
    /// <summary>
    /// Interaction logic for SettingsWindow.xaml: the three check boxes are read and set by the
    /// menu that opens it; the window itself checks for updates.
    /// </summary>
    public partial class SettingsWindow : Window
    {
        private String sUpdateUrl;

        public SettingsWindow(String sUrl)
        {
            this.InitializeComponent();
            sUpdateUrl = sUrl;
        }

        private void btnOK_Click(Object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// Downloads the text at the update address: the download address of a newer version, or
        /// nothing. Without an address no request is made; a failed download shows as no address.
        /// </summary>
        private void btnCheckUpdate_Click(Object sender, RoutedEventArgs e)
        {
            String sReply = null;

            if (!String.IsNullOrEmpty(sUpdateUrl))
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        sReply = client.DownloadString(sUpdateUrl).Trim();
                    }
                }
                catch (Exception) { }
            }

            UpdateWindow dlg = new UpdateWindow(sReply);
            dlg.Owner = this;
            dlg.ShowDialog();
        }
    }
}
