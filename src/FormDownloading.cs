using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace AccountSetup
{
    public partial class FormDownloading : Form
    {
        private string myUrl, myPath;
        private Thread downloadThread;

        /// <summary>
        /// Once shown, downloads the URL to that file name in the temp folder, runs it as an
        /// installer and closes itself.
        /// </summary>
        public FormDownloading(string url, string filename)
        {
            InitializeComponent();
            myUrl = url;
            myPath = Path.Combine(Path.GetTempPath(), filename);
            label_progress.Text = "Downloading " + filename + "...";
        }

        private void FormDownloading_Shown(object sender, EventArgs e)
        {
            downloadThread = new Thread(Download);
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void Download()
        {
            Downloader downloader = new Downloader(myUrl, myPath, 0, RunInstaller);
            downloader.UpdateProgressEventHandle = UpdateProgress;
            downloader.ErrorMessageEventHandle = ShowError;
            try
            {
                downloader.Download();
            }
            catch (WebException e)
            {
                // Downloader rethrows a 404 instead of handing it to the error handler.
                ShowError(e.Message);
            }
            BeginInvoke(new MethodInvoker(Close));
        }

        private void UpdateProgress(long bytesRead, long totalBytes, int percentProgress)
        {
            Invoke(new MethodInvoker(delegate
            {
                progressBar_download.Value = percentProgress;
                label_progress.Text = string.Format("{0:N0} of {1:N0} bytes ({2}%)", bytesRead, totalBytes, percentProgress);
            }));
        }

        private void ShowError(string message)
        {
            Invoke(new MethodInvoker(delegate { MessageBox.Show(this, message, "Error"); }));
        }

        // Downloader calls this once the whole file is written and closed.
        private void RunInstaller()
        {
            using (Process process = Process.Start(myPath))
            {
                process.WaitForExit();
            }
        }

        private void FormDownloading_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during a download stops it; Downloader takes the abort as a quiet stop.
            if (downloadThread.IsAlive)
            {
                downloadThread.Abort();
            }
        }
    }
}
