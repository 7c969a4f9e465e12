/*
 * Shows an update dialog whose message and download button depend on whether the given string
 * looks like a web or FTP address. The constructor picks a translated message from the XML
 * translation data and shows or hides the button, and the download click starts a process using
 * the stored string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml;
using System.Diagnostics;

namespace Win8StartMenu
{
    /// <summary>
    /// Interaction logic for UpdateWindow.xaml
    /// </summary>
    public partial class UpdateWindow : Window
    {
        private String sUpdateUrl;
        public UpdateWindow(String sUrl)
        {
            this.InitializeComponent();
            sUpdateUrl = sUrl;
            
            bool bUrl = false;
            if (sUrl != null)
            {
                if ((sUrl.StartsWith("http")) || ( sUrl.StartsWith("ftp"))) 
                {
                    bUrl = true;
                }
            }

            XmlDataProvider dp = (XmlDataProvider)FindResource("TranslationDataSource");
            XmlElement root = dp.Document.DocumentElement;
            if (bUrl)
            {
                XmlNode resource = root.SelectSingleNode("/W8SM_Translation/IDS_DLG_T0_UPDATE_INFO");
                this.txtUpdateInfo.Text = resource.InnerText;
                this.btnDownloadUpdate.Visibility = Visibility.Visible;
            }
            else
            {
                XmlNode resource = root.SelectSingleNode("/W8SM_Translation/IDS_DLG_T0_NO_UPDATE_AVAILABLE");
                this.txtUpdateInfo.Text = resource.InnerText;
                this.btnDownloadUpdate.Visibility = Visibility.Collapsed;
            }
        }

        private void btnCancel_Click(Object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnDownloadUpdate_Click(Object sender, RoutedEventArgs e)
        {
            OpenURL(sUpdateUrl);
        }

        private void OpenURL(String sUrl)
        {
            Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = sUrl;
            try
            {
                // Any start failure is swallowed, so the dialog stays open with no feedback.
                p.Start();
            }catch{ }
            // Disposing only frees this Process object and does not end the launched program.
            p.Dispose();
        }
    }
}
