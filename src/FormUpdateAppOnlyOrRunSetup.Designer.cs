namespace AccountSetup
{
    partial class FormUpdateAppOnlyOrRunSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdateAppOnlyOrRunSetup));
            this.label_subject = new System.Windows.Forms.Label();
            this.checkBox_Install32 = new System.Windows.Forms.CheckBox();
            this.checkBox_Install64 = new System.Windows.Forms.CheckBox();
            this.panel_subject = new System.Windows.Forms.Panel();
            this.pictureBox_information = new System.Windows.Forms.PictureBox();
            this.panel_64 = new System.Windows.Forms.Panel();
            this.panel_32 = new System.Windows.Forms.Panel();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.panel_okCancel = new System.Windows.Forms.Panel();
            this.accounting_header = new System.Windows.Forms.PictureBox();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_sourceFile = new System.Windows.Forms.Label();
            this.checkBox_RunFullSetup = new System.Windows.Forms.CheckBox();
            this.panel_full = new System.Windows.Forms.Panel();
            this.panel_subject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_information)).BeginInit();
            this.panel_64.SuspendLayout();
            this.panel_32.SuspendLayout();
            this.panel_okCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accounting_header)).BeginInit();
            this.panel_full.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_subject
            // 
            this.label_subject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_subject.Location = new System.Drawing.Point(50, 17);
            this.label_subject.Name = "label_subject";
            this.label_subject.Size = new System.Drawing.Size(488, 44);
            this.label_subject.TabIndex = 0;
            this.label_subject.Text = "Setup has detected that the following required components are already installed:";
            // 
            // checkBox_Install32
            // 
            this.checkBox_Install32.AutoSize = true;
            this.checkBox_Install32.Checked = true;
            this.checkBox_Install32.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Install32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Install32.Location = new System.Drawing.Point(24, 9);
            this.checkBox_Install32.Name = "checkBox_Install32";
            this.checkBox_Install32.Size = new System.Drawing.Size(274, 20);
            this.checkBox_Install32.TabIndex = 0;
            this.checkBox_Install32.Text = "Update TelroNex Accounting 32-bit";
            this.checkBox_Install32.UseVisualStyleBackColor = true;
            this.checkBox_Install32.CheckedChanged += new System.EventHandler(this.checkBox_Install32_CheckedChanged);
            // 
            // checkBox_Install64
            // 
            this.checkBox_Install64.AutoSize = true;
            this.checkBox_Install64.Checked = true;
            this.checkBox_Install64.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Install64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Install64.Location = new System.Drawing.Point(24, 9);
            this.checkBox_Install64.Name = "checkBox_Install64";
            this.checkBox_Install64.Size = new System.Drawing.Size(274, 20);
            this.checkBox_Install64.TabIndex = 0;
            this.checkBox_Install64.Text = "Update TelroNex Accounting 64-bit";
            this.checkBox_Install64.UseVisualStyleBackColor = true;
            this.checkBox_Install64.CheckedChanged += new System.EventHandler(this.checkBox_Install64_CheckedChanged);
            // 
            // panel_subject
            // 
            this.panel_subject.Controls.Add(this.pictureBox_information);
            this.panel_subject.Controls.Add(this.label_subject);
            this.panel_subject.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_subject.Location = new System.Drawing.Point(0, 57);
            this.panel_subject.Name = "panel_subject";
            this.panel_subject.Size = new System.Drawing.Size(601, 66);
            this.panel_subject.TabIndex = 2;
            // 
            // pictureBox_information
            // 
            this.pictureBox_information.ErrorImage = null;
            this.pictureBox_information.Image = global::AccountSetup.Properties.Resources.information_160885_960_720;
            this.pictureBox_information.Location = new System.Drawing.Point(24, 15);
            this.pictureBox_information.Name = "pictureBox_information";
            this.pictureBox_information.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_information.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_information.TabIndex = 45;
            this.pictureBox_information.TabStop = false;
            // 
            // panel_64
            // 
            this.panel_64.Controls.Add(this.checkBox_Install64);
            this.panel_64.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_64.Location = new System.Drawing.Point(0, 163);
            this.panel_64.Name = "panel_64";
            this.panel_64.Size = new System.Drawing.Size(601, 40);
            this.panel_64.TabIndex = 4;
            // 
            // panel_32
            // 
            this.panel_32.Controls.Add(this.checkBox_Install32);
            this.panel_32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_32.Location = new System.Drawing.Point(0, 123);
            this.panel_32.Name = "panel_32";
            this.panel_32.Size = new System.Drawing.Size(601, 40);
            this.panel_32.TabIndex = 3;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(219, 6);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 28);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(308, 6);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 28);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // panel_okCancel
            // 
            this.panel_okCancel.Controls.Add(this.button_cancel);
            this.panel_okCancel.Controls.Add(this.button_ok);
            this.panel_okCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_okCancel.Location = new System.Drawing.Point(0, 243);
            this.panel_okCancel.Name = "panel_okCancel";
            this.panel_okCancel.Size = new System.Drawing.Size(601, 41);
            this.panel_okCancel.TabIndex = 6;
            // 
            // accounting_header
            // 
            this.accounting_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.accounting_header.Image = global::AccountSetup.Properties.Resources.acaccouting_setup1;
            this.accounting_header.Location = new System.Drawing.Point(0, 0);
            this.accounting_header.Name = "accounting_header";
            this.accounting_header.Size = new System.Drawing.Size(601, 57);
            this.accounting_header.TabIndex = 8;
            this.accounting_header.TabStop = false;
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Version.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_Version.Location = new System.Drawing.Point(518, 9);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(71, 13);
            this.label_Version.TabIndex = 0;
            this.label_Version.Text = "Version 2.0";
            this.label_Version.DoubleClick += new System.EventHandler(this.label_Version_DoubleClick);
            // 
            // label_sourceFile
            // 
            this.label_sourceFile.AutoSize = true;
            this.label_sourceFile.BackColor = System.Drawing.Color.Transparent;
            this.label_sourceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sourceFile.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_sourceFile.Location = new System.Drawing.Point(445, 35);
            this.label_sourceFile.Name = "label_sourceFile";
            this.label_sourceFile.Size = new System.Drawing.Size(144, 13);
            this.label_sourceFile.TabIndex = 1;
            this.label_sourceFile.Text = "Source file from Internet";
            this.label_sourceFile.Visible = false;
            // 
            // checkBox_RunFullSetup
            // 
            this.checkBox_RunFullSetup.AutoSize = true;
            this.checkBox_RunFullSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_RunFullSetup.Location = new System.Drawing.Point(24, 9);
            this.checkBox_RunFullSetup.Name = "checkBox_RunFullSetup";
            this.checkBox_RunFullSetup.Size = new System.Drawing.Size(127, 20);
            this.checkBox_RunFullSetup.TabIndex = 0;
            this.checkBox_RunFullSetup.Text = "Run Full Setup";
            this.checkBox_RunFullSetup.UseVisualStyleBackColor = true;
            this.checkBox_RunFullSetup.CheckedChanged += new System.EventHandler(this.checkBox_RunFullSetup_CheckedChanged);
            // 
            // panel_full
            // 
            this.panel_full.Controls.Add(this.checkBox_RunFullSetup);
            this.panel_full.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_full.Location = new System.Drawing.Point(0, 203);
            this.panel_full.Name = "panel_full";
            this.panel_full.Size = new System.Drawing.Size(601, 40);
            this.panel_full.TabIndex = 5;
            // 
            // FormUpdateAppOnlyOrRunSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(601, 296);
            this.Controls.Add(this.label_sourceFile);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.panel_okCancel);
            this.Controls.Add(this.panel_full);
            this.Controls.Add(this.panel_64);
            this.Controls.Add(this.panel_32);
            this.Controls.Add(this.panel_subject);
            this.Controls.Add(this.accounting_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateAppOnlyOrRunSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelroNex Accounting Setup";
            this.panel_subject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_information)).EndInit();
            this.panel_64.ResumeLayout(false);
            this.panel_64.PerformLayout();
            this.panel_32.ResumeLayout(false);
            this.panel_32.PerformLayout();
            this.panel_okCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accounting_header)).EndInit();
            this.panel_full.ResumeLayout(false);
            this.panel_full.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_subject;
        private System.Windows.Forms.CheckBox checkBox_Install32;
        private System.Windows.Forms.CheckBox checkBox_Install64;
        private System.Windows.Forms.Panel panel_subject;
        private System.Windows.Forms.Panel panel_64;
        private System.Windows.Forms.Panel panel_32;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Panel panel_okCancel;
        private System.Windows.Forms.PictureBox accounting_header;
        private System.Windows.Forms.PictureBox pictureBox_information;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_sourceFile;
        private System.Windows.Forms.CheckBox checkBox_RunFullSetup;
        private System.Windows.Forms.Panel panel_full;
    }
}
