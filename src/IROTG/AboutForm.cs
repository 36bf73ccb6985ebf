/*
 * Shows the about dialog, filling one label with the application's product version and another
 * with the device version held in DeviceConfig, trimmed; its close button just closes the window.
 */
using System;
using System.Windows.Forms;

namespace IROTG
{
    /// <summary>
    /// 关于界面
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            versionLabel.Text = Application.ProductVersion;
            // A null or empty devVersion gives the not-connected text, in English only when the
            // language setting is exactly "en" and in Chinese for any other value.
            devVersionLabel.Text = string.IsNullOrEmpty(DeviceConfig.devVersion) ? (Properties.Settings.Default.language.Equals("en") ? "Not connected" : "未连接") : DeviceConfig.devVersion.Trim();
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
