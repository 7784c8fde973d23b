namespace AccountSetup
{
    partial class FormDownloading
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_progress = new System.Windows.Forms.Label();
            this.progressBar_download = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label_progress
            // 
            this.label_progress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_progress.Location = new System.Drawing.Point(24, 17);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(450, 20);
            this.label_progress.TabIndex = 0;
            // 
            // progressBar_download
            // 
            this.progressBar_download.Location = new System.Drawing.Point(24, 45);
            this.progressBar_download.Name = "progressBar_download";
            this.progressBar_download.Size = new System.Drawing.Size(450, 23);
            this.progressBar_download.TabIndex = 1;
            // 
            // FormDownloading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(498, 90);
            this.Controls.Add(this.progressBar_download);
            this.Controls.Add(this.label_progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownloading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelroNex Accounting Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDownloading_FormClosing);
            this.Shown += new System.EventHandler(this.FormDownloading_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_progress;
        private System.Windows.Forms.ProgressBar progressBar_download;
    }
}
