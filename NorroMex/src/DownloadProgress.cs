/*
 * Shows a dialog that follows a WebClient file download. Progress events move the bar, and the
 * cancel button calls CancelAsync. The completion event, which also follows a cancel, detaches
 * both handlers and closes the form.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace NorroMex
{
    /// <summary>
    /// 資料のダウンロード中に表示する進行状況。ダウンロードが終わると閉じ、キャンセルもできる
    /// </summary>
    public class DownloadProgress : Form
    {
        private WebClient client;
        private ProgressBar progress = new ProgressBar();
        private Button cancel = new Button();

        public DownloadProgress(WebClient wc)
        {
            client = wc;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadProgress));
            resources.ApplyResources(progress, "progress");
            resources.ApplyResources(cancel, "cancel");
            cancel.Click += (s, e) => client.CancelAsync();
            Controls.Add(progress);
            Controls.Add(cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            resources.ApplyResources(this, "$this");
            client.DownloadProgressChanged += client_DownloadProgressChanged;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
        }

        // 表示する前に終わったダウンロードもある
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!client.IsBusy) Close();
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Setting Value outside the bar's Minimum..Maximum throws, so the bar's range must
            // cover the 0 to 100 percentage.
            progress.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Detaching lets the WebClient outlive this form without calling into it after it has
            // closed.
            client.DownloadProgressChanged -= client_DownloadProgressChanged;
            client.DownloadFileCompleted -= client_DownloadFileCompleted;
            Close();
        }
    }
}
