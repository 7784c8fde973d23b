using System;
using System.Windows.Forms;

namespace AccountSetup
{
    public partial class FormTelroNex2006Setup : Form
    {
        public FormTelroNex2006Setup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The runtime first when it is missing, then the edition that fits this operating system.
        /// Cancel closes the dialog through its DialogResult.
        /// </summary>
        private void button_install_Click(object sender, EventArgs e)
        {
            DotNetFrameworkHelper dotNetFrameworkHelper = new DotNetFrameworkHelper();
            FormUpdateAppOnlyOrRunSetup.DownloadURL(dotNetFrameworkHelper.checkAndInstallNetFramework_46());
            FormUpdateAppOnlyOrRunSetup.DownloadURL(Environment.Is64BitOperatingSystem
                ? dotNetFrameworkHelper.InstallAccounting64()
                : dotNetFrameworkHelper.InstallAccounting32());
            Close();
        }
    }
}
