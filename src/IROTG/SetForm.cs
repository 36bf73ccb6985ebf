/*
 * Edits the program's saved settings and the connected device's parameters. SetForm_Load copies
 * Properties.Settings.Default and DeviceConfig into the controls. SaveBtn_Click checks the numeric
 * boxes with CheckNum, writes every setting back, saves, and has the owning MainForm in mf reload.
 * The three device buttons first check PublicConfig.isOpenDevice, then send one command through
 * mf, then await ShowDeviceResult, which polls mf.isReceiveCalibCMD. The caller must set mf before
 * the save, test-play or device buttons are used, since each of them dereferences it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IROTG;

namespace TEMPer
{
    /// <summary>
    /// 设置界面
    /// </summary>
    public partial class SetForm : Form
    {
        /// <summary>
        /// 主界面
        /// </summary>
        public MainForm mf;

        /// <summary>
        /// Read once when the form is constructed, so a language picked in this dialog only changes
        /// the message texts of the next SetForm.
        /// </summary>
        private bool isEn = IROTG.Properties.Settings.Default.language.Equals("en");

        public SetForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载当前设置与设备参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetForm_Load(object sender, EventArgs e)
        {
            IROTG.Properties.Settings settings = IROTG.Properties.Settings.Default;
            languageCbx.SelectedIndex = isEn ? 1 : 0;
            // Unit 1 shows as entry 0 and any other stored value as entry 1; SaveBtn_Click maps
            // entry 0 back to 1 and entry 1 to 2.
            unitCbx.SelectedIndex = settings.Unit == 1 ? 0 : 1;
            intervalTbx.Text = settings.Interval.ToString();
            // Only a stored 1 selects entry 1; every other value shows as entry 0.
            closeCbx.SelectedIndex = settings.CloseOperate == 1 ? 1 : 0;
            // FileType 1 is entry 0 and anything else is entry 1, written back as 1 or 2.
            fileTypeCbx.SelectedIndex = settings.FileType == 1 ? 0 : 1;
            filePathTbx.Text = settings.FilePath;
            fileMaxTbx.Text = settings.FileMax.ToString();
            tempUpper1Tbx.Text = settings.tempUpper1.ToString();
            tempLower1Tbx.Text = settings.tempLower1.ToString();
            shangTbx.Text = settings.shang.ToString();
            xiaTbx.Text = settings.xia.ToString();
            soundAlarmChk.Checked = settings.SoundAlarm == 1;
            soundPathTbx.Text = settings.SoundPath;
            sendStartChk.Checked = settings.SendStart == 1;
            sendSmtpTbx.Text = settings.SendSmtp;
            sendPortTbx.Text = settings.SendPort;
            enableSSLChk.Checked = settings.EnableSSL;
            sendAccountTbx.Text = settings.SendAccount;
            sendPassTbx.Text = settings.SendPass;
            reciveAccount1Tbx.Text = settings.ReciveAccount1;
            reciveAccount2Tbx.Text = settings.ReciveAccount2;
            subjectTbx.Text = settings.Subject;
            contentTbx.Text = settings.Content;
            //设备参数
            Type lanType = isEn ? typeof(LanEnString) : typeof(LanCnString);
            workModeCbx.Items.Add(lanType.GetField("bodyMode").GetValue(null));
            workModeCbx.Items.Add(lanType.GetField("objMode").GetValue(null));
            // A workMode of 1 selects the second entry (objMode); any other value selects
            // bodyMode.
            workModeCbx.SelectedIndex = DeviceConfig.workMode == 1 ? 1 : 0;
            // Entry i - 1 holds ess_i, so the combo index is always the emissivity number minus
            // one, which EssBtn_Click relies on.
            for (int i = 1; i <= 31; i++)
            {
                essCbx.Items.Add(lanType.GetField("ess_" + i).GetValue(null));
            }
            if (DeviceConfig.essValue.Contains(":"))
            {
                // For example, "1:0.95" gives 1 - 1 = 0, the first entry. Without a colon nothing
                // is selected and the index stays -1.
                essCbx.SelectedIndex = int.Parse(DeviceConfig.essValue.Split(':')[0]) - 1;
            }
            TextBox[] jzTbxs = JzTbxs();
            for (int i = 0; i < jzTbxs.Length; i++)
            {
                // Only factors present in calibMap are filled in; boxes for missing keys keep
                // their designer text.
                if (DeviceConfig.calibMap.ContainsKey("jz" + (i + 1)))
                {
                    jzTbxs[i].Text = DeviceConfig.calibMap["jz" + (i + 1)].ToString();
                }
            }
        }

        /// <summary>
        /// The order matters: box i stands for key jz(i + 1) here and for suffix ^(i + 1) in
        /// CalibBtn_Click.
        /// </summary>
        private TextBox[] JzTbxs()
        {
            return new TextBox[] { jz1Tbx, jz2Tbx, jz3Tbx, jz4Tbx, jz5Tbx, jz6Tbx };
        }
        /// <summary>
        /// 检查输入是否为数字，否则提示
        /// </summary>
        /// <param name="isInt">是否必须为正整数</param>
        /// <param name="tbxs"></param>
        /// <returns></returns>
        private bool CheckNum(bool isInt, params TextBox[] tbxs)
        {
            foreach (TextBox tbx in tbxs)
            {
                int n;
                // With isInt the text must parse as an int greater than zero, so "0" and "-3"
                // fail; otherwise PublicConfig.IsNum decides. Checking stops at the first bad box.
                if (isInt ? !(int.TryParse(tbx.Text.Trim(), out n) && n > 0) : !PublicConfig.IsNum(tbx.Text.Trim()))
                {
                    // The cast assumes each checked box sits directly on a TabPage of tabControl1;
                    // switching to that page lets the user see the box that gets focus.
                    tabControl1.SelectedTab = (TabPage)tbx.Parent;
                    tbx.Focus();
                    MessageBox.Show(isEn ? "Please enter a number!" : "请输入数字！");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 保存设置并应用到主界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            //端口只在开启邮件报警时使用
            if (!CheckNum(true, intervalTbx, fileMaxTbx) || (sendStartChk.Checked && !CheckNum(true, sendPortTbx)) || !CheckNum(false, tempUpper1Tbx, tempLower1Tbx, shangTbx, xiaTbx))
            {
                // The || chain short-circuits, so only the first failing group shows its message
                // and nothing is saved.
                return;
            }
            IROTG.Properties.Settings settings = IROTG.Properties.Settings.Default;
            string language = languageCbx.SelectedIndex == 1 ? "en" : "zh-CHS";
            // Must be computed before settings.language is overwritten on the next line.
            bool isLanChanged = !language.Equals(settings.language);
            settings.language = language;
            settings.Unit = unitCbx.SelectedIndex == 0 ? 1 : 2;
            // Cannot throw here, because CheckNum already required a positive int.
            settings.Interval = int.Parse(intervalTbx.Text.Trim());
            settings.CloseOperate = closeCbx.SelectedIndex == 1 ? 1 : 0;
            settings.FileType = fileTypeCbx.SelectedIndex == 0 ? 1 : 2;
            settings.FilePath = filePathTbx.Text.Trim();
            settings.FileMax = int.Parse(fileMaxTbx.Text.Trim());
            settings.tempUpper1 = double.Parse(tempUpper1Tbx.Text.Trim());
            settings.tempLower1 = double.Parse(tempLower1Tbx.Text.Trim());
            settings.shang = double.Parse(shangTbx.Text.Trim());
            settings.xia = double.Parse(xiaTbx.Text.Trim());
            settings.SoundAlarm = soundAlarmChk.Checked ? 1 : 0;
            settings.SoundPath = soundPathTbx.Text.Trim();
            settings.SendStart = sendStartChk.Checked ? 1 : 0;
            settings.SendSmtp = sendSmtpTbx.Text.Trim();
            settings.SendPort = sendPortTbx.Text.Trim();
            settings.EnableSSL = enableSSLChk.Checked;
            settings.SendAccount = sendAccountTbx.Text.Trim();
            // The password, subject and content are stored untrimmed, so leading and trailing
            // spaces are kept.
            settings.SendPass = sendPassTbx.Text;
            settings.ReciveAccount1 = reciveAccount1Tbx.Text.Trim();
            settings.ReciveAccount2 = reciveAccount2Tbx.Text.Trim();
            settings.Subject = subjectTbx.Text;
            settings.Content = contentTbx.Text;
            // Persisted before MainForm is asked to reload.
            settings.Save();

            mf.InitData();
            mf.ChangeEmail(settings.SendStart);
            // Language-dependent texts and the port status are refreshed only when the language
            // actually changed.
            if (isLanChanged)
            {
                mf.ChangeLanguage();
                mf.ChangeCOMStatus();
            }
            this.Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 试听报警声音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TestPlayBtn_Click(object sender, EventArgs e)
        {
            // Plays the path as currently typed, not the saved one, so a new sound can be tried
            // before saving; it uses MainForm's player.
            mf.axWindowsMediaPlayer1.URL = soundPathTbx.Text.Trim();
            mf.axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// 设备是否已打开，否则提示
        /// </summary>
        /// <returns></returns>
        private bool IsDeviceOpen()
        {
            if (!PublicConfig.isOpenDevice)
            {
                MessageBox.Show(isEn ? "Please open the device first!" : "请先打开设备！");
            }
            return PublicConfig.isOpenDevice;
        }
        /// <summary>
        /// 等待设备回复后提示结果；回复在界面线程上处理，等待时不阻塞界面线程
        /// </summary>
        /// <returns></returns>
        private async Task ShowDeviceResult()
        {
            // Polls at most 30 times 100 ms, about 3 seconds. Each await resumes on the UI thread,
            // so the flag set by the reply handling is read there.
            for (int i = 0; i < 30 && !mf.isReceiveCalibCMD; i++)
            {
                await Task.Delay(100);
            }
            // Checked again because the loop also ends on timeout.
            if (mf.isReceiveCalibCMD)
            {
                MessageBox.Show(isEn ? "Set successfully!" : "设置成功！");
            }
            else
            {
                MessageBox.Show(isEn ? "Set failed, the device did not answer!" : "设置失败，设备无回复！");
            }
        }
        /// <summary>
        /// 设置测量模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void WorkModeBtn_Click(object sender, EventArgs e)
        {
            if (IsDeviceOpen())
            {
                //ChangeWorkMode(1) 发送 SetWorkMode:0（体温），ChangeWorkMode(0) 发送 SetWorkMode:1（物体）
                mf.ChangeWorkMode(workModeCbx.SelectedIndex == 0 ? 1 : 0);
                await ShowDeviceResult();
            }
        }
        /// <summary>
        /// 设置发射率（材料）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void EssBtn_Click(object sender, EventArgs e)
        {
            // When no emissivity is selected (for example essValue had no colon), nothing is sent
            // and no message is shown.
            if (IsDeviceOpen() && essCbx.SelectedIndex >= 0)
            {
                // Selection index 0 sends "Client_Set_Emissivity:1" and index 30 sends
                // "Client_Set_Emissivity:31".
                mf.ChangeEssValue("Client_Set_Emissivity:" + (essCbx.SelectedIndex + 1));
                await ShowDeviceResult();
            }
        }
        /// <summary>
        /// 设置六个标定因子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CalibBtn_Click(object sender, EventArgs e)
        {
            // All six factors must pass the number check, and any bad one cancels the whole send.
            if (IsDeviceOpen() && CheckNum(false, JzTbxs()))
            {
                // Values 0.5, 1, 1, 1, 1, 2 become "0.5^1|1^2|1^3|1^4|1^5|2^6".
                mf.SetCalib(string.Join("|", JzTbxs().Select((tbx, i) => tbx.Text.Trim() + "^" + (i + 1))));
                await ShowDeviceResult();
            }
        }
    }
}
