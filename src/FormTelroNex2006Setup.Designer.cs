namespace AccountSetup
{
    partial class FormTelroNex2006Setup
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
            this.label_subject = new System.Windows.Forms.Label();
            this.button_install = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_subject
            // 
            this.label_subject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_subject.Location = new System.Drawing.Point(24, 17);
            this.label_subject.Name = "label_subject";
            this.label_subject.Size = new System.Drawing.Size(450, 44);
            this.label_subject.TabIndex = 0;
            this.label_subject.Text = "Setup will install TelroNex Accounting 2.0 for this edition of Windows, and the .NET Framework 4.6 first if it is missing.";
            // 
            // button_install
            // 
            this.button_install.Location = new System.Drawing.Point(168, 72);
            this.button_install.Name = "button_install";
            this.button_install.Size = new System.Drawing.Size(75, 28);
            this.button_install.TabIndex = 1;
            this.button_install.Text = "Install";
            this.button_install.UseVisualStyleBackColor = true;
            this.button_install.Click += new System.EventHandler(this.button_install_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(257, 72);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 28);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // FormTelroNex2006Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(498, 116);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_install);
            this.Controls.Add(this.label_subject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTelroNex2006Setup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelroNex Accounting Setup";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_subject;
        private System.Windows.Forms.Button button_install;
        private System.Windows.Forms.Button button_cancel;
    }
}
