/*
 * Shows the choice offered when TelroNex Accounting 2.0 is already installed: update the 32-bit
 * build, the 64-bit build, both, or run the full setup. The constructor builds the designer
 * controls, scales the header image, then uses DotNetFrameworkHelper to adapt the message, the
 * visible options and the form height to the builds found. The check box handlers keep full setup
 * exclusive of the update options. The OK handler turns the checked boxes into one option, then
 * either runs downloads in modal FormDownloading dialogs and exits, or hands over to
 * FormTelroNex2006Setup.
 */
using System;
using System.Windows.Forms;

namespace AccountSetup
{
    public partial class FormUpdateAppOnlyOrRunSetup : Form
    {
        public FormUpdateAppOnlyOrRunSetup()
        {
            InitializeComponent();
            GetHeaderImage();
            ModifyLabel();
        }

        /// <summary>
        /// Height starts at 335, and each hidden 40-pixel option panel takes 40 off, so a machine
        /// with only the 32-bit build gets 295. When neither build is found, no branch runs, so the
        /// designer text and all three options stay.
        /// </summary>
        private void ModifyLabel()
        {
            Height = 335;
            DotNetFrameworkHelper dotNetFrameworkHelper = new DotNetFrameworkHelper();
            bool blnAccounting2Installed = dotNetFrameworkHelper.IsAccounting2Installed();
            bool blnAccounting2_64bitInstalled = dotNetFrameworkHelper.IsAccounting2_64Installed();
            // Making the labels children of the header picture lets their transparent background
            // show the header image rather than the form.
            label_Version.Parent = accounting_header;
            label_sourceFile.Parent = accounting_header;

            if (blnAccounting2Installed && blnAccounting2_64bitInstalled)
            {
                //32 & 64-bit installed
                label_subject.Text = "Setup has detected both TelroNex Accounting 2.0 32-bit and TelroNex Accounting 2.0 64-bit are already installed. Please choose an option to continue.";
            }
            else if (blnAccounting2Installed && !blnAccounting2_64bitInstalled)
            {
                //only 32-bit installed
                label_subject.Text = "Setup has detected TelroNex Accounting 2.0 32-bit is already installed. Please choose an option to continue.";

                // The hidden box is also unchecked because button_ok_Click reads Checked and
                // ignores Visible, so a hidden but checked box would still start a 64-bit update.
                checkBox_Install64.Visible = false;
                checkBox_Install64.Checked = false;
                checkBox_RunFullSetup.Checked = false;
                panel_64.Visible = false;
                Height -= 40;
            }
            else if (!blnAccounting2Installed && blnAccounting2_64bitInstalled)
            {
                //only 64-bit installed
                label_subject.Text = "Setup has detected TelroNex Accounting 2.0 64-bit is already installed. Please choose an option to continue.";

                checkBox_Install32.Visible = false;
                checkBox_Install32.Checked = false;
                panel_32.Visible = false;
                Height -= 40;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // With nothing checked there is no option to run, so the user is asked again and the
            // form stays open.
            if (!checkBox_Install32.Checked && !checkBox_Install64.Checked &&
                    !checkBox_RunFullSetup.Checked)
            {
                MessageBox.Show("Please choose an option to continue.", "Error");
                return;
            }


            //get option
            string strOption = "";
            // The combined case must be tested first, or the single-build branches would catch it;
            // after the check above, reaching the else means only full setup is checked.
            if (checkBox_Install32.Checked && checkBox_Install64.Checked)
            {
                strOption = "Update32And64";
            }
            else if (checkBox_Install32.Checked)
            {
                strOption = "Update32Only";
            }
            else if (checkBox_Install64.Checked)
            {
                strOption = "Update64Only";
            }
            else
            {
                strOption = "RunFullSetup";
            }


            DotNetFrameworkHelper dotNetFrameworkHelper = new DotNetFrameworkHelper();
            // Both update paths first check and install .NET Framework 4.6, while the full setup
            // path skips this step here.
            if (strOption != "RunFullSetup")
            {
                DownloadURL(dotNetFrameworkHelper.checkAndInstallNetFramework_46());
            }


            //install
            if (strOption == "Update32And64" || strOption == "Update32Only")
            {
                DownloadURL(dotNetFrameworkHelper.InstallAccounting32());

                // For Update32And64 the method does not exit here but goes on to the 64-bit block,
                // which exits after the second download.
                if (strOption == "Update32Only")
                {
                    Application.Exit();
                }

            }

            if (strOption == "Update32And64" || strOption == "Update64Only")
            {
                DownloadURL(dotNetFrameworkHelper.InstallAccounting64());

                Application.Exit();
            }

            if (strOption == "RunFullSetup")
            {
                // The form is hidden while the full setup dialog runs modally, then closed once
                // that dialog returns.
                Hide();
                FormTelroNex2006Setup formTelroNex2006Setup = new FormTelroNex2006Setup();
				formTelroNex2006Setup.ShowDialog();

				Close();
            }
        }

        /// <summary>
        /// A null list means there is nothing to fetch, so no dialog appears. ShowDialog blocks, so
        /// successive calls download one after another.
        /// </summary>
        internal static void DownloadURL(DownloadList downloadList)
        {
            if (downloadList == null)
            {
                return;
            }

            FormDownloading formDownloading = new FormDownloading(
                downloadList.downloadList_url,
                downloadList.downloadList_filename);
            formDownloading.ShowDialog();
        }


        private void button_cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to cancel the installation?", "",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Unchecking the update boxes fires their handlers, which do nothing because they only
        /// react to a box becoming checked, so the handlers cannot loop.
        /// </summary>
        private void checkBox_RunFullSetup_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RunFullSetup.Checked == true)
            {
                checkBox_Install32.Checked = false;
                checkBox_Install64.Checked = false;
            }
        }

        private void checkBox_Install64_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Install64.Checked == true)
            {
                checkBox_RunFullSetup.Checked = false;
            }
        }

        private void checkBox_Install32_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Install32.Checked == true)
            {
                checkBox_RunFullSetup.Checked = false;
            }
        }

        /// <summary>
        /// Double-clicking the version label toggles the label that is hidden by default.
        /// </summary>
        private void label_Version_DoubleClick(object sender, EventArgs e)
        {
            if (label_sourceFile.Visible == false)
            {
                label_sourceFile.Visible = true;
            }
            else
            {
                label_sourceFile.Visible = false;
            }

        }

        /// <summary>
        /// Any exception is swallowed and the designer image stays in place. A null result from
        /// ResizeImage would clear the header image.
        /// </summary>
        private void GetHeaderImage()
        {
            try
            {
                if (Properties.Resources.acaccouting_setup1 != null)
                {
                    accounting_header.Image =
                        ResizeImage(
                        Properties.Resources.acaccouting_setup1,
                        3820, 280);
                }
                
            }
            catch { }
        }

        /// <summary>
        /// Target size is the given size scaled by AutoScaleDimensions over 480. With 96 from
        /// InitializeComponent, 3820 x 280 becomes 764 x 56, close to the header's 57-pixel height.
        /// Returns null for a null image or a size that rounds to zero or less.
        /// </summary>
        public System.Drawing.Image ResizeImage(System.Drawing.Image image, int imageWidth, int imageHeight)
        {
            int newWidth = CalcNewImageX(imageWidth);
            int newHeight = CalcNewImageY(imageHeight);

            if (image == null || newWidth <= 0 || newHeight <= 0)
            {
                return null;
            }

            System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(0, 0, newWidth, newHeight);
            System.Drawing.Bitmap destImage = new System.Drawing.Bitmap(newWidth, newHeight);

            //preserve the image quality. especially jpeg image
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(destImage))
            {
                gfx.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                gfx.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                gfx.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // TileFlipXY mirrors the source at its edges, so bicubic sampling near the
                    // border does not blend in transparent pixels and leave a faint outline.
                    gfx.DrawImage(image, destRect, 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, wrapMode);

                }
            }
            return destImage;
        }

        private int CalcNewImageX(int x)
        {
            return Convert.ToInt32(Math.Round(AutoScaleDimensions.Width * x / 480f));
        }

        private int CalcNewImageY(int y)
        {
            return Convert.ToInt32(Math.Round(AutoScaleDimensions.Height * y / 480f));
        }
    }
}
