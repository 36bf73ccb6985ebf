/*
 * Drives a serial-port infrared thermometer from the main window: it finds and opens a COM port,
 * runs a start-up exchange with the device, then polls temperatures and shows, logs, alarms on and
 * emails them. Commands go out through SendCMD. Replies arrive on the serial thread in
 * Port1_DataReceived, are cut into newline-terminated lines and handled on the UI thread through
 * Invoke. The start-up chain runs in this order: version reply, emissivity request, serial-number
 * reply, six calibration reads, work-mode read. After that, PublicConfig.isRead and the readData
 * timer start polling. Each temperature line then flows through FillData into the labels, table,
 * chart, data file and alarm checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using Microsoft.Win32;
using TEMPer;
namespace IROTG
{
    public partial class MainForm : CCWin.CCSkinMain
    {

        /// <summary>
        /// Builds the controls and applies the saved language. Any exception is written to the
        /// error log rather than rethrown, so the form can still open with only part of its setup
        /// done.
        /// </summary>
        public MainForm()
        {
            try
            {
                InitializeComponent();//初始化组件
                // ChangeLanguage passes this form to SetLanguage.SetLang, so it is called only
                // after InitializeComponent has created the controls.
                ChangeLanguage();
            }
            catch (Exception ex)
            {
                // Message and stack trace are appended to the log as two separate entries.
                SaveErrorLog(ex.Message);
                SaveErrorLog(ex.StackTrace);
            }

          
        }
        /// <summary>
        /// P/Invoke binding to the COM self-registration export of TeeChart5.ocx. Calling it loads
        /// that library and runs its own registration routine.
        /// </summary>
        [DllImport("TeeChart5.ocx")]
        public static extern int DllRegisterServer(); //注册ocx控件的函数
        /// <summary>
        /// 设备配置
        /// </summary>
        public static DeviceConfig deviceConfig = new DeviceConfig();
        /// <summary>
        /// 判断是否有ocx，不存在则注册
        /// </summary>
        /// <returns></returns>
        public static bool IsRegeditOcx()
        {
            string guid = "399F60B16CBB5204E85FB1BAB2B1F6F0";//ocx的guid
            bool res = false;
            String keyPath = string.Format(@"CLSID\{0}", guid);
            // OpenSubKey returns null when the key is absent. The method only reports whether the
            // key exists; it reads no values and registers nothing itself.
            RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(keyPath);
            if (registryKey != null)
            {
                res = true;
            }
            return res;
        }
        /// <summary>
        /// 将异常日志保存到本地
        /// </summary>
        /// <param name="s"></param>
        public void SaveErrorLog(string s)
        {
            // Logs go to a Log folder under the user's Documents folder. The directory is created
            // on first use so the StreamWriter below can open the file in it.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"/ObtaFen/IROTG/Log";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            StreamWriter sw = null;
            try
            {
                string fileName = path + @"/log.txt";
                // Opened in append mode, so each call adds one CRLF-terminated entry to the same
                // log.txt. A failure while opening or writing is swallowed by the empty catch.
                sw = new StreamWriter(fileName, true);
                sw.Write(s + "\r\n");
            }
            catch { }
            finally
            {
                // Closing in finally releases the file handle even when Write fails.
                if (sw != null)
                    sw.Close();
            }
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Echoes the saved language code to the console before applying it.
            Print(IROTG.Properties.Settings.Default.language,true);
            // Only the exact value "en" selects English; any other stored value falls back to
            // zh-CHS.
            if (Properties.Settings.Default.language.Equals("en"))
            {
                TEMPer.SetLanguage.SetLang("en", this, typeof(MainForm));
               
            }
            else
            {
                TEMPer.SetLanguage.SetLang("zh-CHS", this, typeof(MainForm));
                
            }
        }
        /// <summary>
        /// Negated cursor offset inside the navigation panel, captured on mouse-down. The drag
        /// handlers add it to the screen cursor position to get the new form location.
        /// </summary>
        private System.Drawing.Point myPoint;

        private void NagvationPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Example: grabbing at (30, 10) stores (-30, -10). With the cursor later at screen
            // (500, 300), the form moves to (470, 290), which keeps the grab point under the
            // cursor.
            myPoint = new Point(-e.X, -e.Y);

        }

        private void NagvationPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Applies the final position when the left button is released, using the same offset
            // as MouseMove.
            if (e.Button == MouseButtons.Left)
            {
                Point now = Control.MousePosition;
                now.Offset(myPoint.X, myPoint.Y);
                this.DesktopLocation = now;
            }
        }

        private void NagvationPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moves the form continuously, but only while the left button is held during the drag.
            if (e.Button == MouseButtons.Left)
            {
                Point now = Control.MousePosition;
                now.Offset(myPoint.X, myPoint.Y);
                this.DesktopLocation = now;
            }
        }
        /// <summary>
        /// 根据语言切换信息显示
        /// </summary>
        private void ChangeGridViewByLan()
        {
            // Column i takes the i-th entry of the matching header array. The grid must therefore
            // have no more columns than the four names in Cn_ListValues and En_ListValues.
            if (Properties.Settings.Default.language.Equals("en"))
            {
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    this.dataTable.Columns[i].HeaderText = En_ListValues[i];
                }
            }
            else
            {
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    this.dataTable.Columns[i].HeaderText = Cn_ListValues[i];
                }
            }
        }
        /// <summary>
        /// 点击打开端口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button3_Click(object sender, EventArgs e)
        {
            // An already open port is left as it is. The user only gets a message asking them to
            // close it before searching again.
            if (port1.IsOpen)
            {
                if (Properties.Settings.Default.language.Equals("en"))
                {
                    MessageBox.Show(port1.PortName + " already in using,close COM port manual,and search again!");
                }
                else
                {
                    MessageBox.Show(port1.PortName + "正在使用，请关闭后重新搜索！");
                }
            }
            else
            {
                //开启端口
                bool isOpened = false;
                try
                {
                    // Lists every port except COM1 and opens the first one that opens
                    // successfully. Once port1 is open, later ports are only added to the list.
                    string[] sPortNames = SerialPort.GetPortNames();
                    comboBox1.Items.Clear();
                    foreach (string sPort in sPortNames)
                    {
                        if (!"COM1".Equals(sPort))
                        {
                            comboBox1.Items.Add(sPort);
                            // Open throws if the port is busy or missing. The catch below then
                            // ends the whole scan, so ports after the failing one are not listed
                            // and isOpened is false.
                            if (!port1.IsOpen)
                            {
                                comboBox1.SelectedItem = sPort;
                                port1.PortName = sPort;
                                port1.Open();//开启COM端口
                            }

                            if (port1.IsOpen)
                            {
                                isOpened = true;
                            }
                        }
                    }
                }
                catch
                {
                    isOpened = false;
                }
                if (isOpened)
                {
                    // Resets the reply countdown to 5 ticks of the 200 ms isReceOrderTimer.
                    // IsReceOrderTimer_Tick closes the port if no recognised reply has set
                    // isReceiveOrder by the end of the countdown.
                    countTime = 5;
                    comboBox1.Enabled = false;
                    // Cleared before the request so that only a reply to this opening ends the
                    // countdown.
                    isReceiveOrder = false;
                    button2.Enabled = false;
                    PublicConfig.isOpenDevice = true;
                    
                    // The version reply starts the start-up chain in Port1_DataReceived, which
                    // ends with polling enabled.
                    SendCMD(CMD.versionCmd);//获取温度设备信息版本信息

                    isReceOrderTimer.Enabled = true;

                    //端口号保存成功
                    Properties.Settings.Default.portName = port1.PortName;
                    // The opened port name is persisted in user settings.
                    Properties.Settings.Default.Save();
                    // Sets button1's caption to match the new port state.
                    ChangeCOMStatus();
                }
            }
        }
        /// <summary>
        /// Remaining ticks of isReceOrderTimer before a missing reply counts as failure. It is set
        /// to 5 each time a port is opened.
        /// </summary>
        private int countTime = 5;
        /// <summary>
        /// Keeps the failure message from showing twice once the countdown has ended.
        /// </summary>
        private bool isWaitOver = false;
        /// <summary>
        /// Set true by the receive handler when a version or temperature line arrives. The
        /// countdown stops when this is true.
        /// </summary>
        private bool isReceiveOrder = false;
        /// <summary>
        /// 判断是否在5s内收到回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsReceOrderTimer_Tick(object sender, EventArgs e)
        {
            Print(countTime.ToString(),true);
            Print(isReceiveOrder.ToString(),true);
            // Trace with countTime 5: ticks 1 to 5 count it down to 0, and the sixth tick, about
            // 1.2 s after the start, decides the outcome. If a reply has arrived by then, the
            // timer stops silently; otherwise the error path runs.
            if (countTime == 0)
            {
                isReceOrderTimer.Stop();
                if (!isWaitOver && !isReceiveOrder)
                {
                    isWaitOver = true;
                    if (Properties.Settings.Default.language.Equals("en"))
                    {
                        MessageBox.Show("Device connected error,select other COM port try again!");
                    }
                    else
                    {
                        MessageBox.Show("设备识别错误！请重新选择端口再试！");
                    }
                    // ClosePortResources frees the port and re-enables port selection.
                    // ChangeCOMStatus then restores the Open caption.
                    ClosePortResources();
                    ChangeCOMStatus();
                }
            }
            else
            {
                isWaitOver = false;
                //收到回复的话定时器就停止，否则继续倒计时
                if (!isReceiveOrder)
                {
                    countTime--;
                }
                else
                {
                    // A reply ends the wait early; isWaitOver stops any later failure report.
                    isWaitOver = true;
                    isReceOrderTimer.Stop();
                }

            }
        }
        /// <summary>
        /// 关闭端口资源
        /// </summary>
        public void ClosePortResources()
        {
            // Does nothing if the port is already closed.
            if (port1.IsOpen)
            {
                // While isClosing is true, Port1_DataReceived returns at once, so no read is
                // attempted on a port that is being closed.
                isClosing = true;
                port1.Close();
                comboBox1.Enabled = true;
                button2.Enabled = true;
                PublicConfig.isOpenDevice = false;
                isClosing = false;
                // Stopping readData ends the periodic temperature requests.
                readData.Stop();

            }

        }
        /// <summary>
        /// 开启端口资源
        /// </summary>
        public void OpenPortResources()
        {
            // Opens the port selected in comboBox1; SelectedItem must be non-null. Unlike
            // Button1_Click, any exception from Open propagates to the caller.
            if (!port1.IsOpen)
            {
                port1.PortName = comboBox1.SelectedItem.ToString();
                port1.Open();
                if (port1.IsOpen)
                {
                    countTime = 5;
                    isReceOrderTimer.Enabled = true;
                    PublicConfig.isOpenDevice = true;
                    SendCMD(CMD.versionCmd);//获取温度设备信息版本信息
                    comboBox1.Enabled = false;
                    button2.Enabled = false;
                    Properties.Settings.Default.portName = comboBox1.SelectedItem.ToString();
                    Properties.Settings.Default.Save();
                }
            }
        }
        /// <summary>
        /// Rewrites button1's caption in the current language from port1.IsOpen alone.
        /// </summary>
        public void ChangeCOMStatus()
        {
            if (Properties.Settings.Default.language.Equals("en"))
            {
                button1.Text = port1.IsOpen ? "Close" : "Open";
            }
            else
            {
                button1.Text = port1.IsOpen ? "关闭设备" : "打开设备";
            }
        }
        /// <summary>
        /// 打开温度设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Toggles the device: it either closes an open port, or opens the port chosen in
            // comboBox1 and starts the version handshake with its reply countdown.
            try
            {
                if (port1.IsOpen)
                {
                    port1.Close();//关闭端口
                    comboBox1.Enabled = true;
                    button2.Enabled = true;
                    PublicConfig.isOpenDevice = false;
                    readData.Stop();
                }
                else
                {
                    // With nothing selected, SelectedItem.ToString throws. The catch below then
                    // resets the controls and shows the open-failure message.
                    port1.PortName = comboBox1.SelectedItem.ToString();
                    port1.Open();
                    if (port1.IsOpen)
                    {
                        countTime = 5;
                        PublicConfig.isOpenDevice = true;
                        SendCMD(CMD.versionCmd);//获取温度设备信息版本信息
                        isReceiveOrder = false;
                        comboBox1.Enabled = false;
                        button2.Enabled = false;
                        Properties.Settings.Default.portName = comboBox1.SelectedItem.ToString();
                        Properties.Settings.Default.Save();
                        isReceOrderTimer.Enabled = true;
                    }
                }
                ChangeCOMStatus();
            }
            catch
            {
                // A failure in either branch marks the device closed, closes the port and
                // re-enables selection before reporting.
                PublicConfig.isOpenDevice = false;
                comboBox1.Enabled = true;
                port1.Close();
                button2.Enabled = true;
                if (Properties.Settings.Default.language.Equals("en"))
                {
                    MessageBox.Show(port1.PortName + " open err!");
                }
                else
                {
                    MessageBox.Show("设备打开失败");
                }
            }
        }

        /// <summary>
        /// Header text for the four grid columns in table order: sequence, time, temperature,
        /// event. ChangeGridViewByLan reads both arrays by column position.
        /// </summary>
        private string[] Cn_ListValues = new string[] { "序列", "时间", "温度", "事件" };
        private string[] En_ListValues = new string[] { "Sequence", "Time", "Temperature", "Event" };//两种语言
        /// <summary>
        /// 主窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Settings-dependent setup runs in this order. ClearData adds the 16 placeholder rows
            // that FillTable later overwrites, and ChangeGridViewByLan sets the headers last.
            InitSystemSettings();//初始化系统设置
            InitFilePath();//初始化文件路径
            InitData();//初始化数据
            InitControl();//初始化控件
            ClearData();//清除数据
            ChangeGridViewByLan();//改变gridview token的列表头显示
        }
        /// <summary>
        /// 初始化系统设置
        /// </summary>

        private void InitSystemSettings()
        {
            //防止息屏
            PublicConfig.PreventForCurrentThread(false);
        }
        /// <summary>
        /// 初始化文件路径
        /// </summary>
        public void InitFilePath()
        {
            // On first run, the data folder defaults to a Data folder under Documents and is saved
            // to settings. Later runs keep whatever path is stored.
            if (string.IsNullOrEmpty(Properties.Settings.Default.FilePath))
            {
                //获取默认保存文件的路径


                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"/ObtaFen/IROTG/Data";
                //判断文件路径是否存在
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                Properties.Settings.Default.FilePath = path;
                Properties.Settings.Default.Save();
            }

            if (string.IsNullOrEmpty(Properties.Settings.Default.SoundPath))
            {
                // The default alarm sound path is built from the current working directory, so it
                // depends on where the program was started.
                Properties.Settings.Default.SoundPath = Environment.CurrentDirectory + "\\music\\alert.wav";
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Poll counter for IsRevOk. SetCalib and ChangeWorkMode reset it to 0 before sending a
        /// command whose reply may then be awaited.
        /// </summary>
        private int countNum = 0;
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
            // shang and xia are the colour thresholds for the live reading label. The alarm limits
            // tempUpper1 and tempLower1 are separate settings, read in CheckAlarm.
            DeviceConfig.shang = Properties.Settings.Default.shang;
            DeviceConfig.xia = Properties.Settings.Default.xia;
        }
        /// <summary>
        /// Set true by the receive handler when a calibration, work-mode or emissivity-change reply
        /// arrives. IsRevOk polls it.
        /// </summary>
        public bool isReceiveCalibCMD = false;
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            //判断是否勾选发送邮件
            if (Properties.Settings.Default.SendStart == 1)
            {
                // The email success counter and its caption are shown only when alarm email is
                // enabled (SendStart == 1).
                label5.Visible = true;
                sendCount.Visible = true;
            }
            else
            {
                label5.Visible = false;
                sendCount.Visible = false;
            }
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void ClearData()
        {

            //设置gridview数据默认显示短线
            dataTable.Rows.Clear();
            // Sixteen blank rows are added in advance. FillTable writes the first 16 readings into
            // them by index and appends new rows only after that.
            for (int i = 0; i < 16; i++)
            {
                dataTable.Rows.Add();
            }
            // The placeholder "wait" text stays until the first numeric reading. FillData passes
            // the current label text, placeholder included, to the PublicConfig max, min and
            // average helpers.
            data1.Text = "wait";
            dataAvg1.Text = "wait";

            dataMax1.Text = "wait";
            dataMin1.Text = "wait";

            // Resets the reading count, which serves as sequence number, row index and averaging
            // count.
            dataIndex = 0;
        }
        /// <summary>
        /// Number of readings processed since the last ClearData.
        /// </summary>
        private int dataIndex = 0;
        /// <summary>
        /// Tick counter of the 1 s readData timer. It is never reset and is only used modulo the
        /// polling interval.
        /// </summary>
        private int timeIndex = 0;
        /// <summary>
        /// 读取温度数据定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadDataTimer(object sender, EventArgs e)
        {
            // Example: with Interval 5, a read command goes out on ticks 0, 5 and 10, so one
            // request every 5 s. Interval must be non-zero because it is the divisor.
            if (PublicConfig.isRead)
            {
                if (timeIndex % Properties.Settings.Default.Interval == 0)
                    SendCMD(CMD.ReadTempCmd);

            }
            // The tick count advances even while reading is paused.
            timeIndex++;
        }
        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="str"></param>
        public void Print(string str, bool isPrint = false)
        {
            // Output goes to the console only when isPrint is true; calls that omit the flag print
            // nothing.
            if (isPrint)
                Console.WriteLine(str);
        }
        /// <summary>
        /// Serialises SendCMD so that the bytes of two commands cannot interleave on the port.
        /// </summary>
        private object lockT = new object();
        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="str"></param>
        private void SendCMD(string str)
        {
            lock (lockT)
            {
                // Commands are dropped without notice while the device is marked closed.
                if (PublicConfig.isOpenDevice)
                {
                    try
                    {
                        // Commands are encoded with the system default code page and written as
                        // raw bytes. No terminator is added here, so any line ending has to be
                        // part of the command string.
                        byte[] bytVal = Encoding.Default.GetBytes(str);
                        port1.Write(bytVal, 0, bytVal.Length);
                        Print(str);
                        // The 100 ms pause is taken while holding lockT. Back-to-back commands
                        // therefore reach the port at least 100 ms apart, and the calling thread
                        // is blocked for that time.
                        Thread.Sleep(100);
                    }
                    catch (Exception ex)
                    {
                        // A failed write stops polling, re-enables port selection and marks the
                        // device closed so later SendCMD calls are skipped. The error text is then
                        // shown in the current language.
                        readData.Stop();
                        isClosing = true;
                        comboBox1.Enabled = true;
                        button2.Enabled = true;
                        PublicConfig.isOpenDevice = false;
                        isClosing = false;
                        MessageBox.Show((Properties.Settings.Default.language.Equals("en")? "Send Order failed!Reason : " :"发送命令失败!失败原因：") +"\r\n" + ex.Message);
                        ChangeCOMStatus();
                    }
                  
                }
            }
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Print(Properties.Settings.Default.CloseOperate.ToString(), true);
            // Any CloseOperate value other than 1 hides the window to the tray and cancels the
            // close. Only 1, as set by the tray Exit item, shuts the program down.
            if (Properties.Settings.Default.CloseOperate != 1)//最小化
            {
                this.Hide();
                e.Cancel = true;
                notifyIcon1.ShowBalloonTip(1000,
                                            " ",
                                            Properties.Settings.Default.language.Equals("en") ? "The interface is hidden to the tray" : "界面隐藏到托盘",
                                            ToolTipIcon.None);
            }
            else
            {
                try
                {
                    if (port1.IsOpen)
                    {
                        // Same isClosing guard as ClosePortResources, so the receive handler
                        // ignores events raised while the port closes.
                        isClosing = true;
                        port1.Close();//关闭端口
                        isClosing = false;
                    }



                    // The grid and chart are disposed before Application.Exit ends the message
                    // loop.
                    dataTable.Dispose();


                    chart1.Dispose();

                    Application.Exit();
                }
                catch (System.StackOverflowException)
                {
                    return;
                }
                finally
                {
                    // Runs whether or not the shutdown steps threw, undoing the
                    // PublicConfig.PreventForCurrentThread call made in InitSystemSettings.
                    PublicConfig.RestoreForCurrentThread();//允许息屏
                }
            }
        }
        /// <summary>
        /// 搜索端口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button2_Click(object sender, EventArgs e)
        {
            // Rebuilds the port list without opening anything. COM1 is left out, as in
            // Button3_Click.
            comboBox1.Items.Clear();
            string[] sPortNames = SerialPort.GetPortNames();
            for (int i = 0; i < sPortNames.Length; i++)
            {
                if (!"COM1".Equals(sPortNames[i]))
                {
                    comboBox1.Items.Add(sPortNames[i]);
                }
            }
        }

        /// <summary>
        /// Count of temperature lines handled. Its parity chooses between green and black for an
        /// in-range reading, so the value blinks between the two.
        /// </summary>
        private int idx = 0;
        /// <summary>
        /// Bytes received after the last newline, kept across DataReceived events until a later
        /// chunk completes the line.
        /// </summary>
        private List<byte[]> bufferList = new List<byte[]>();
        /// <summary>
        /// Complete newline-terminated lines cut from the current event's data. They are handled
        /// and then cleared.
        /// </summary>
        private List<byte[]> dataDealList = new List<byte[]>();
        private StringBuilder sb = new StringBuilder();

        byte[] bufArr = new byte[4096];
        /// <summary>
        /// Held for the whole of Port1_DataReceived so that two events never split data at the same
        /// time.
        /// </summary>
        private object lockSP = new object();

        /// <summary>
        /// Set around port1.Close so the receive handler skips events raised during closing.
        /// </summary>
        private bool isClosing = false;
        /// <summary>
        /// 串口接收数据处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Port1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on a serial-port worker thread, not on the UI thread. Every
            // control access below therefore goes through this.Invoke.
            if (isClosing)
            {
                return;
            }
            try
            {
                lock (lockSP)
                {
                    dataDealList.Clear();//上次处理出错时队列未清空，先清空
                    string receiveStr = "";
                    // Reads exactly the bytes available at this moment; one device line may arrive
                    // split over several events.
                    int num = port1.BytesToRead;
                    byte[] tempArr = new byte[num];

                    if (num > 0)
                    {
                        // Case 1, nothing pending: a chunk without a newline is stored whole and
                        // the handler returns. Otherwise the chunk is split into lines below.
                        port1.Read(tempArr, 0, num);//读取串口buffer中的数据
                        //如果行列表中没有数据
                        if (bufferList.Count == 0)
                        {
                            //判断数组中是否涵盖回车符
                            if (tempArr.Contains(Convert.ToByte(10)))
                            {
                                //获取回车符出现的次数
                                int cntNum = tempArr.Count(p => p == Convert.ToByte(10));

                                // Each outer pass rescans the whole chunk and extracts line number
                                // dataDealList.Count. passedLines counts the newlines skipped,
                                // bytes are kept only while passedLines equals lineIndex, and the
                                // newline that ends the wanted line is appended to close it.
                                int lineIndex = 0;
                                List<byte> remainByteList = new List<byte>();
                                for (int i = 0; i < cntNum; i++)
                                {
                                    List<byte> outByteList = new List<byte>();
                                    int passedLines = 0;
                                    for (int j = 0; j < tempArr.Length; j++)
                                    {

                                        // Once all cntNum lines are taken, the bytes after the
                                        // last newline are collected as the remainder of an
                                        // unfinished line.
                                        if (dataDealList.Count == cntNum)
                                        {
                                            remainByteList.Add(tempArr[j]);
                                            continue;
                                        }
                                        if (tempArr[j] == 10)
                                        {
                                            // Example: the chunk "A\nBC\nD" has cntNum 2. Pass 1
                                            // yields "A\n". Pass 2 skips the first newline and
                                            // yields "BC\n", then its tail puts "D" into
                                            // remainByteList.
                                            if (passedLines == dataDealList.Count)
                                            {
                                                lineIndex++;
                                                outByteList.Add(tempArr[j]);
                                                dataDealList.Add(outByteList.ToArray());
                                                if (dataDealList.Count == cntNum)
                                                {
                                                    continue;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                passedLines++;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            if (passedLines == lineIndex)
                                            {
                                                outByteList.Add(tempArr[j]);
                                            }
                                            else
                                            {
                                                continue;
                                            }

                                        }
                                    }
                                }
                                // The unfinished tail is saved in bufferList for the next event.
                                if (remainByteList.Count != 0)
                                {
                                    bufferList.Add(remainByteList.ToArray());
                                }

                            }
                            else
                            {
                                bufferList.Add(tempArr);
                                return;
                            }

                        }
                        else
                        {
                            // Case 2, fragments pending: a chunk with no newline is only queued.
                            // Otherwise all fragments plus this chunk are joined and split in the
                            // same way.
                            if (tempArr.Contains(Convert.ToByte(10)))
                            {
                                int total = 0;
                                int length = 0;
                                foreach (byte[] bData in bufferList)
                                {
                                    length += bData.Length;
                                }
                                // Example: pending fragments "AB" and "C" plus the new chunk
                                // "D\nE" give byteData "ABC" and byteData2 "ABCD\nE". That splits
                                // into one line "ABCD\n" and the remainder "E".
                                byte[] byteData = new byte[length];//字节数组长度为list的总元素长度
                                //将list拷贝到数组中
                                foreach (byte[] bData in bufferList)
                                {
                                    bData.CopyTo(byteData, total);
                                    total += bData.Length;
                                }
                                // Fragments are cleared before the re-split, so afterwards only
                                // the new remainder is kept.
                                bufferList.Clear();

                                #region 

                                byte[] byteData2 = new byte[byteData.Length + tempArr.Length];
                                byteData.CopyTo(byteData2, 0);
                                tempArr.CopyTo(byteData2, byteData.Length);

                                Print(" ");

                                int cntNum = byteData2.Count(p => p == Convert.ToByte(10));

                                int lineIndex = 0;
                                List<byte> remainByteList = new List<byte>();
                                for (int i = 0; i < cntNum; i++)
                                {
                                    List<byte> outByteList = new List<byte>();
                                    int passedLines = 0;
                                    for (int j = 0; j < byteData2.Length; j++)
                                    {

                                        if (dataDealList.Count == cntNum)
                                        {
                                            remainByteList.Add(byteData2[j]);
                                            continue;
                                        }
                                        if (byteData2[j] == 10)
                                        {
                                            if (passedLines == dataDealList.Count)
                                            {
                                                lineIndex++;
                                                outByteList.Add(byteData2[j]);
                                                dataDealList.Add(outByteList.ToArray());
                                                if (dataDealList.Count == cntNum)
                                                {
                                                    continue;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                passedLines++;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            if (passedLines == lineIndex)
                                            {
                                                outByteList.Add(byteData2[j]);
                                            }
                                            else
                                            {
                                                continue;
                                            }

                                        }
                                    }
                                }
                                if (remainByteList.Count != 0)
                                {
                                    bufferList.Add(remainByteList.ToArray());
                                }
                                #endregion
                            }
                            else
                            {
                                bufferList.Add(tempArr);
                                return;
                            }


                        }

                    }

                    // Lines are decoded as ASCII and handled one by one on the UI thread. Invoke
                    // waits for each delegate, so lines are handled in arrival order while lockSP
                    // is still held.
                    if (dataDealList.Count != 0)
                    {
                        foreach (byte[] lineData in dataDealList)
                        {
                            receiveStr = Encoding.ASCII.GetString(lineData);

                            Print(receiveStr, true);
                            this.Invoke(new EventHandler(delegate
                            {
                                if (string.IsNullOrEmpty(receiveStr)) return;
                               
                                // Calibration replies: the value is the text after the first
                                // colon. If it does not parse, the error is logged and 0.0 is
                                // stored in the slot.
                                if (receiveStr.Contains("Calib"))
                                {
                                    string calibStr = receiveStr.Substring(receiveStr.IndexOf(":") + 1);
                                    double calibValue = 0.0;
                                    try
                                    {
                                        calibValue = double.Parse(calibStr);
                                    }
                                    catch (Exception ex)
                                    {
                                        SaveErrorLog("Calib error:data transform to double err!");
                                        SaveErrorLog(ex.Message);
                                        SaveErrorLog(ex.StackTrace);
                                    }

                                    // During start-up, each Calib_N reply stores its jz slot and
                                    // requests the next pair. Calib_55 requests the work mode,
                                    // which continues the handshake chain.
                                    if (receiveStr.Contains("Calib_5:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz1"))
                                        {
                                            DeviceConfig.calibMap.Add("jz1", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz1"] = calibValue;
                                        }
                                        SendCMD(CMD.ReadCalib15_16);
                                    }
                                    else if (receiveStr.Contains("Calib_15:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz2"))
                                        {
                                            DeviceConfig.calibMap.Add("jz2", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz2"] = calibValue;
                                        }
                                        SendCMD(CMD.ReadCalib25_26);
                                    }
                                    else if (receiveStr.Contains("Calib_25:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz3"))
                                        {
                                            DeviceConfig.calibMap.Add("jz3", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz3"] = calibValue;
                                        }
                                        SendCMD(CMD.ReadCalib35_36);
                                    }
                                    else if (receiveStr.Contains("Calib_35:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz4"))
                                        {
                                            DeviceConfig.calibMap.Add("jz4", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz4"] = calibValue;
                                        }
                                        SendCMD(CMD.ReadCalib45_46);
                                    }
                                    else if (receiveStr.Contains("Calib_45:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz5"))
                                        {
                                            DeviceConfig.calibMap.Add("jz5", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz5"] = calibValue;
                                        }
                                        SendCMD(CMD.ReadCalib55_56);
                                    }
                                    else if (receiveStr.Contains("Calib_55:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz6"))
                                        {
                                            DeviceConfig.calibMap.Add("jz6", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz6"] = calibValue;
                                        }
                                        SendCMD(CMD.workModeCmd);
                                    }
                                    // The bracketed Calib[a]-[b] forms fill the same jz1 to jz6
                                    // slots but send no follow-up command.
                                    if (receiveStr.Contains("Calib[0]-[10]:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz1"))
                                        {
                                            DeviceConfig.calibMap.Add("jz1", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz1"] = calibValue;
                                        }
                                    }
                                    else if (receiveStr.Contains("Calib[10]-[20]:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz2"))
                                        {
                                            DeviceConfig.calibMap.Add("jz2", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz2"] = calibValue;
                                        }
                                    }
                                    else if (receiveStr.Contains("Calib[20]-[30]:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz3"))
                                        {
                                            DeviceConfig.calibMap.Add("jz3", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz3"] = calibValue;
                                        }
                                    }
                                    else if (receiveStr.Contains("Calib[30]-[40]:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz4"))
                                        {
                                            DeviceConfig.calibMap.Add("jz4", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz4"] = calibValue;
                                        }
                                    }
                                    else if (receiveStr.Contains("Calib[40]-[50]:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz5"))
                                        {
                                            DeviceConfig.calibMap.Add("jz5", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz5"] = calibValue;
                                        }
                                    }
                                    else if (receiveStr.Contains("Calib[50]-[60]:"))
                                    {
                                        if (!DeviceConfig.calibMap.ContainsKey("jz6"))
                                        {
                                            DeviceConfig.calibMap.Add("jz6", calibValue);
                                        }
                                        else
                                        {
                                            DeviceConfig.calibMap["jz6"] = calibValue;
                                        }
                                    }
                                    // Marks the reply as received for IsRevOk, whichever
                                    // calibration line it was.
                                    isReceiveCalibCMD = true;
                                }
                                else if (receiveStr.Contains("IROTG20A"))
                                {
                                    // The version line ends the reply countdown. The fixed range
                                    // -40.0 to 125.0 is recorded, and emissivity is requested
                                    // next.
                                    isReceiveOrder = true;
                                    isReceOrderTimer.Enabled = false;
                                    //解析返回的命令内容
                                    DeviceConfig.devVersion = receiveStr;
                                    DeviceConfig.lowest = -40.0;
                                    DeviceConfig.highest = 125.0;
                                    SendCMD(CMD.EmissivityCmd);

                                }
                                else if (receiveStr.Contains("Serial_number"))
                                {
                                    // The serial number is the text between the first colon and
                                    // the first comma; the emissivity is the text after the last
                                    // colon. For example, "K:123,E:0.95" gives "123:0.95".
                                    int firstColon = receiveStr.IndexOf(":");
                                    int lastColon = receiveStr.LastIndexOf(":");
                                    string serialNumber = receiveStr.Substring(firstColon + 1, receiveStr.IndexOf(",") - firstColon - 1);
                                    string emissivity = receiveStr.Substring(lastColon + 1);
                                    DeviceConfig.essValue = serialNumber + ":" + emissivity;
                                    // During start-up (isSetess false), this continues the chain
                                    // with the first calibration read. After ChangeEssValue
                                    // (isSetess true), it only signals the reply and clears the
                                    // flag.
                                    if (!PublicConfig.isSetess)
                                    {
                                        SendCMD(CMD.ReadCalib5_6);
                                    }
                                    if (PublicConfig.isSetess)
                                    {
                                        isReceiveCalibCMD = true;
                                        PublicConfig.isSetess = false;

                                    }

                                 
                                }
                                //判断是否为温度
                                else if (receiveStr.Contains("Temp"))
                                {
                                    // A temperature line also counts as a reply for the port-open
                                    // countdown.
                                    isReceiveOrder = true;
                                    isReceOrderTimer.Enabled = false;
                                    string tempStr = "";
                                    //If the measureed object temperature is lower than measurement range, it will return the following data
                                    if (receiveStr.Contains("Low"))
                                    {
                                        tempStr = "Lower";
                                    }
                                    else if (receiveStr.Contains("High"))
                                    {
                                        tempStr = "High";
                                    }
                                    //if measured temperature is higher than measurement range, it will return the following data
                                    else if (receiveStr.Contains("OBJ:Over"))
                                    {
                                        tempStr = "Error";
                                    }
                                    else if (receiveStr.Contains("_Over"))
                                    {
                                        tempStr = "Error";
                                    }
                                    //Response data when executing temperature reading command
                                    else
                                    {
                                        // Numeric case: the second comma-separated field holds the
                                        // value between its colon and "[". For example, the field
                                        // "K: 36.5 [x]" yields "36.5" after Trim.
                                        string objTempStr = receiveStr.Split(',')[1];
                                        tempStr = objTempStr.Substring(objTempStr.IndexOf(":") + 1, objTempStr.IndexOf("[") - objTempStr.IndexOf(":") - 1).Trim();
                                    }
                                        // Even lines show an in-range value in green and odd lines
                                        // in black. At or above shang is red and below xia is
                                        // blue. Lower is blue, High is red, and any other text is
                                        // orange.
                                        if (idx % 2 == 0)
                                        {
                                            if (PublicConfig.IsNum(tempStr))
                                            {
                                                double temp = double.Parse(tempStr);
                                                if (temp >= DeviceConfig.shang)
                                                {
                                                    data1.ForeColor = Color.Red;

                                                }
                                                else if (temp < DeviceConfig.xia)
                                                {
                                                    data1.ForeColor = Color.Blue;
                                                }
                                                else
                                                {
                                                    data1.ForeColor = Color.Green;
                                                }
                                            }
                                            else
                                            {
                                                if (tempStr.Equals("Lower"))
                                                {
                                                    data1.ForeColor = Color.Blue;

                                                }
                                                else if (tempStr.Equals("High"))
                                                {
                                                    data1.ForeColor = Color.Red;
                                                }
                                                else
                                                {
                                                    data1.ForeColor = Color.FromArgb(255, 152, 0);
                                                }
                                            }

                                        }
                                        else
                                        {
                                            if (PublicConfig.IsNum(tempStr))
                                            {
                                                double temp = double.Parse(tempStr);
                                                if (temp >= DeviceConfig.shang)
                                                {
                                                    data1.ForeColor = Color.Red;

                                                }
                                                else if (temp < DeviceConfig.xia)
                                                {
                                                    data1.ForeColor = Color.Blue;
                                                }
                                                else
                                                {
                                                    data1.ForeColor = Color.Black;
                                                }
                                            }
                                            else
                                            {
                                                if (tempStr.Equals("Lower"))
                                                {
                                                    data1.ForeColor = Color.Blue;

                                                }
                                                else if (tempStr.Equals("High"))
                                                {
                                                    data1.ForeColor = Color.Red;
                                                }
                                                else
                                                {
                                                    data1.ForeColor = Color.FromArgb(255, 152, 0);
                                                }
                                            }
                                        }
                                        idx++;
                                        // Unit 1 keeps the Celsius value. Otherwise a number is
                                        // converted to Fahrenheit; for example, 36.5 becomes 36.5
                                        // * 1.8 + 32 = 97.70. Text markers pass through unchanged.
                                        if (Properties.Settings.Default.Unit == 1)
                                        {
                                            DeviceConfig.data1 = tempStr;
                                        }
                                        else
                                        {
                                            if (PublicConfig.IsDouble(tempStr))
                                            {
                                                DeviceConfig.data1 = (PublicConfig.GetDoubleFormat(tempStr) * 1.8 + 32).ToString("F2");
                                            }
                                            else
                                            {
                                                DeviceConfig.data1 = tempStr;
                                            }
                                        }




                                        //将解析的数据放到temp数组中，并加入数据集合
                                        FillData();

                                        Print(tempStr);

                                }
                                else if (receiveStr.Contains("WorkMode"))
                                {
                                    // The mode is the single character after the colon: 1 selects
                                    // object mode and any other digit body mode. A non-digit there
                                    // makes Convert.ToInt32 throw.
                                    string modeStr = receiveStr.Substring(receiveStr.IndexOf(":") + 1, 1);

                                    DeviceConfig.workMode = Convert.ToInt32(modeStr);
                                    if (DeviceConfig.workMode == 1)
                                    {
                                        if (Properties.Settings.Default.language.Equals("en"))
                                        {
                                            measuretypetbx.Text = LanEnString.objMode;
                                            
                                        }
                                        else
                                        {
                                            measuretypetbx.Text = LanCnString.objMode;
                                        }
                                        measuretypeimg.Image = Properties.Resources.object1;
                                    }
                                    else
                                    {
                                        if (Properties.Settings.Default.language.Equals("en"))
                                        {
                                            measuretypetbx.Text = LanEnString.bodyMode;
                                        }
                                        else
                                        {
                                            measuretypetbx.Text = LanCnString.bodyMode;
                                        }
                                        measuretypeimg.Image = Properties.Resources.body1;
                                    }
                                    Print("revOK", true);
                                    // The work-mode reply is the last step of the start-up chain,
                                    // so polling is switched on and the readData timer started
                                    // here.
                                    isReceiveCalibCMD = true;
                                    PublicConfig.isRead = true;
                                    readData.Enabled = true;


                                }
                            }));

                        }
                        Print("数据处理完毕");
                        dataDealList.Clear();//处理完数据清空队列

                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure while reading or splitting shows the stack trace and is logged.
                // Pending fragments in bufferList are kept, and dataDealList is cleared at the
                // next event.
                MessageBox.Show(ex.StackTrace);
                SaveErrorLog(ex.Message);
                SaveErrorLog(ex.StackTrace);
            }
            finally
            {

            }

        }
        /// <summary>
        /// Unit suffix, chosen on each reading from the Unit setting.
        /// </summary>
        private String unitSymbol = "";
        /// <summary>
        /// Accumulates timestamped readings while alarm email is in send type 2.
        /// </summary>
        private StringBuilder emailContinueSb = new StringBuilder();
        /// <summary>
        /// 根据数据填充界面详情
        /// </summary>
        private void FillData()
        {
            if (Properties.Settings.Default.Unit == 1)
            {
                unitSymbol = "°C";
            }
            else
            {
                unitSymbol = "°F";
            }
            // Numeric readings update the running statistics. Text markers such as Lower or Error
            // only replace the current-value label.
            if (PublicConfig.IsDouble(DeviceConfig.data1))
            {
                data1.Text = DeviceConfig.data1 + unitSymbol;

                // Max and min combine the new reading with the label's current text (which carries
                // the unit suffix, or "wait") through PublicConfig helpers. The results are also
                // kept in DeviceConfig for the chart axis.
                double max = Convert.ToDouble(PublicConfig.GetMaxData(DeviceConfig.data1, dataMax1.Text));
                double min = Convert.ToDouble(PublicConfig.GetMinData(DeviceConfig.data1, dataMin1.Text));


                dataMax1.Text = max.ToString() + unitSymbol;


                dataMin1.Text = min.ToString() + unitSymbol;

                // The average helper is passed dataIndex, the number of readings before this one
                // since the last clear.
                dataAvg1.Text = PublicConfig.GetAvgData(DeviceConfig.data1, dataAvg1.Text, dataIndex) + unitSymbol;

                DeviceConfig.dataMax = max;
                DeviceConfig.dataMin = min;

            }
            else
            {
                data1.Text = DeviceConfig.data1;
            }

            if (Properties.Settings.Default.SendStart == 1 && Properties.Settings.Default.SendType == 2)
            {
                emailContinueSb.Append(PublicConfig.GetTime() + "\r" + DeviceConfig.data1 + unitSymbol + "\n");
            }
            // Order matters: FillTable and SaveFile read data1.Text, FillCurve reads the dataMax
            // and dataMin just set, and dataIndex advances only after all three.
            FillTable();//填充表格
            FillCurve();
            SaveFile();//保存文件
            dataIndex++;
        }
        /// <summary>
        /// 填充表格
        /// </summary>
        private void FillTable()
        {

            // CheckAlarm also triggers the sound and any email, so it runs once per reading here.
            string alert = CheckAlarm();
            //序列 时间 温度 事件

            string str = (dataIndex + 1) + "|" + PublicConfig.GetTime() + "|" + data1.Text + "|" + alert;

          

            // Row text is built with '|' separators and split back into the four cells.
            if (!string.IsNullOrEmpty(str))
            {
                string[] cells = str.Split('|');
                // Readings 1 to 16 overwrite the placeholder rows; from the 17th on, rows are
                // appended.
                if (dataIndex < 16)
                {
                    DataGridViewRow row = dataTable.Rows[dataIndex];
                    for (int i = 0; i < cells.Length; i++)
                        row.Cells[i].Value = cells[i];
                }
                else
                    dataTable.Rows.Add(cells);
                // The sequence column is widened once more than 1000 readings have been processed.
                if (dataIndex > 1000)
                {
                    dataTable.Columns[0].Width = 180;
                }
                else
                {
                    dataTable.Columns[0].Width = 80;
                }
                dataTable.Columns[1].Width = 200;
                dataTable.Columns[2].Width = 100;
                dataTable.Focus();
                // Scrolls so the newest row is the first one displayed.
                dataTable.FirstDisplayedScrollingRowIndex = dataTable.Rows[dataTable.Rows.Count - 1].Index;

                // When the grid passes 1000 rows, the oldest 500 are removed. Sequence numbers
                // come from dataIndex, so they keep counting up after the trim.
                if (dataTable.Rows.Count > 1000)
                {
                    for (int i = 0; i < 500; i++)
                    {
                        dataTable.Rows.Remove(dataTable.Rows[0]);
                    }

                }
            }
        }
        /// <summary>
        /// Appends numeric readings to the spline series against a time label and rescales the Y
        /// axis from the running max and min.
        /// </summary>
        private void FillCurve()
        {
            if (PublicConfig.IsDouble(DeviceConfig.data1))
            {
                double max = 0;
                double min = 0;
                string timeLabel = PublicConfig.GetMille();

                chart1.Series[0].Points.InsertXY(chart1.Series[0].Points.Count, timeLabel, PublicConfig.GetDoubleFormat(DeviceConfig.data1)

          );



                max = DeviceConfig.dataMax;
                min = DeviceConfig.dataMin;
                double range = max - min;




                // Padding depends on the spread. For example, max 38 and min 36 give range 2 and
                // an axis from 34 to 40, while a range of 15 pads by 5. Ranges outside every
                // listed band, such as 7, use the bare min and max.
                if (range < 5)
                {
                    min -= 2;
                    max += 2;
                }
                else if (range > 10 && range < 20)
                {
                    min -= 5;
                    max += 5;
                }
                else if (range > 20 && range < 30)
                {
                    min -= 8;
                    max += 8;
                }
                else if (range > 30 && range < 40)
                {
                    min -= 10;
                    max += 10;
                }
                else if (range > 40 && range < 50)
                {
                    min -= 15;
                    max += 15;
                }

                chart1.ChartAreas[0].AxisY.Maximum = max;
                chart1.ChartAreas[0].AxisY.Minimum = min;
            }
        }
        /// <summary>
        /// 保存文件
        /// </summary>
        private void SaveFile()
        {
            //设置头文件保存路径
            StreamWriter sw = null;
            // Readings go to numbered files 1, 2, ... under FilePath/IROTG/csv or
            // FilePath/IROTG/txt, one "time,value" line each.
            string saveFilePath = Properties.Settings.Default.FilePath;
            StringBuilder sb = new StringBuilder();
            sb.Append(PublicConfig.GetTime());
            sb.Append(",");
            string fileTitle = "IROTG";

            string s = "Time,Temperature\n";

            sb.Append(data1.Text);

            string filePath = "";
            string houzhui = "";
            if (Properties.Settings.Default.FileType == 1)
            {
                houzhui = ".csv";
                filePath = saveFilePath + "/" + fileTitle + "/csv";
            }
            else
            {
                houzhui = ".txt";
                filePath = saveFilePath + "/" + fileTitle + "/txt";
            }
            try
            {

                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);

                DirectoryInfo dir = new DirectoryInfo(filePath);
                FileInfo[] fileInfo = dir.GetFiles();

                // Example: with files 1 to 3 present, file 3 is checked. If it holds more than
                // FileMax rows, a new file 4 is started; otherwise the line is appended to 3. If
                // file 1 is missing, file 1 is used.
                bool hasNoFile = !File.Exists(filePath + "/" + 1 + houzhui);

                string allstr = "";

                if (fileInfo.Length == 0 || hasNoFile)
                {

                    sw = new StreamWriter(filePath + "/" + (1) + houzhui, true);
                }
                else
                {
                    // The newest file is taken to be the one named after the file count, so any
                    // other file placed in the folder shifts which file is checked.
                    int rowNum = PublicConfig.GetFileRowNum(filePath + "/" + fileInfo.Length + houzhui);
                    if (rowNum > Properties.Settings.Default.FileMax)
                        sw = new StreamWriter(filePath + "/" + (fileInfo.Length + 1) + houzhui, true);
                    else
                        sw = new StreamWriter(filePath + "/" + (fileInfo.Length) + houzhui, true);
                }
                // The header line is written only when the opened file is still empty.
                allstr = (sw.BaseStream.Length == 0 ? s : "") + sb.ToString();
                sw.WriteLine(allstr);


            }
            catch (Exception ex)
            {
                // Write errors are logged rather than shown, and processing of the reading
                // continues.
                SaveErrorLog(ex.Message);
                SaveErrorLog(ex.StackTrace);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }

        }
        /// <summary>
        /// 检查是否超出报警值
        /// </summary>
        /// <returns></returns>
        private string CheckAlarm()
        {
            // Builds the event-column text. Numeric readings are compared with tempUpper1 and
            // tempLower1; text readings become a "Data abnormal" entry.
            StringBuilder sb = new StringBuilder();
            if (PublicConfig.IsDouble(DeviceConfig.data1))
            {
                if (PublicConfig.GetDoubleFormat(DeviceConfig.data1) > Properties.Settings.Default.tempUpper1)
                {
                    sb.Append((Properties.Settings.Default.language.Equals("en")? "Data exceeds the upper limit, current upper limit : " : "温度超出上限，当前上限：" )+ Properties.Settings.Default.tempUpper1.ToString() + ";");
                    // An email goes out per breach only in send type 1, and StartSend also checks
                    // SendStart.
                    if(Properties.Settings.Default.SendType == 1)
                    StartSend((Properties.Settings.Default.language.Equals("en") ? "Data exceeds the upper limit, current upper limit : " : "温度超出上限，当前上限：") + Properties.Settings.Default.tempUpper1.ToString() +( Properties.Settings.Default.language.Equals("en") ? ", current temp : " : ",当前温度：" )+ DeviceConfig.data1);
                    // The sound plays on every breaching reading when SoundAlarm is on.
                    PlaySound();
                    
                }
                if (PublicConfig.GetDoubleFormat(DeviceConfig.data1) < Properties.Settings.Default.tempLower1)
                {
                    sb.Append((Properties.Settings.Default.language.Equals("en") ? "Data below limit, current lower limit : " : "温度低于下限，当前下限：") + Properties.Settings.Default.tempLower1.ToString() + ";");
                    if (Properties.Settings.Default.SendType == 1)
                        StartSend((Properties.Settings.Default.language.Equals("en") ? "Data below limit, current lower limit : " : "温度低于下限，当前下限：") + Properties.Settings.Default.tempLower1.ToString() + (Properties.Settings.Default.language.Equals("en") ? ", current temp : " : ",当前温度：") + DeviceConfig.data1);
                    PlaySound();
                }
            }
            else
            {
                sb.Append((Properties.Settings.Default.language.Equals("en") ? "Data abnormal : " : "温度异常：") + DeviceConfig.data1 + ";");
            }
            return sb.ToString();
        }
        /// <summary>
        /// 开启发送邮件线程
        /// </summary>
        /// <param name="str"></param>
        private void StartSend(string str)
        {
            //如果开启则发送邮件
            if (Properties.Settings.Default.SendStart == 1)
            {

                // Each alert gets its own thread, so the SMTP call does not block the UI. The
                // message text is passed as the thread argument.
                Thread tSend = new Thread(SendEmail);
                tSend.Start(str);
            }
        }
      
        /// <summary>
        /// 发送报警邮件
        /// </summary>
        /// <param name="obj"></param>
        private void SendEmail(object obj)
        {
            try
            {
                //如果开启则发送邮件
                if (Properties.Settings.Default.SendStart == 1)
                {

                    //创建MailMessage实例


                    System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                    string sendAddress = Properties.Settings.Default.SendAccount;
                    msg.From = new MailAddress(sendAddress);
                    //设置收件人地址，如果有多个收件人，可通过msg.To.Add()方法进行添加多个收件人地址
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.ReciveAccount1))
                    {
                       // Up to two recipients, each added only if its setting is filled in.
                       msg.To.Add( Properties.Settings.Default.ReciveAccount1);
                    }
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.ReciveAccount2))
                    {
                        msg.To.Add(Properties.Settings.Default.ReciveAccount2);
                    }
                    //设置标题
                    msg.Subject = string.IsNullOrEmpty(Properties.Settings.Default.Subject) ? "Alarm Email" : Properties.Settings.Default.Subject;
                    //设置邮件内容
                    msg.Body = Properties.Settings.Default.Content + "\n" + obj;
                    //设置编码
                    msg.BodyEncoding = Encoding.UTF8;
                    //设置格式
                    msg.IsBodyHtml = true;
                    //设置优先级

                    msg.Priority = MailPriority.High;

                    // The port setting is parsed here. A non-numeric value throws and is caught by
                    // the outer handler, which logs it.
                    SmtpClient sc = new SmtpClient(Properties.Settings.Default.SendSmtp, int.Parse(Properties.Settings.Default.SendPort))
                    {
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        EnableSsl= (Properties.Settings.Default.EnableSSL )
                    };

                    try
                    {
                        // totalCount counts attempts and successCount counts successes; both
                        // change on this worker thread.
                        totalCount++;
                        //发送邮箱地址
                        sc.Credentials = new NetworkCredential(sendAddress, Properties.Settings.Default.SendPass);
                        sc.Send(msg);
                        successCount++;
                    }
                    catch (Exception ex)
                    {
                        // Failures are counted on the UI thread, and only the first failure of the
                        // session shows a dialog.
                        this.Invoke(new EventHandler(delegate
                        {
                            failedMailCount++;
                            if (failedMailCount > 1)
                            {
                                //发送失败不用弹出框提示
                            }
                            else
                            {
                                ReportEmailIssue((Properties.Settings.Default.language.Equals("en")?"detail to see: ": "具体原因") + ex.ToString());
                            }
                        }));
                       
                    }
                    finally
                    {
                        // The success counter label is refreshed after every attempt, successful
                        // or not.
                        this.Invoke(new EventHandler(delegate
                        {
                            sendCount.Text = successCount.ToString();
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                SaveErrorLog("email send err!");
                SaveErrorLog(ex.Message);
                SaveErrorLog(ex.StackTrace);
            }
        }
        private int totalCount = 0;
        private int successCount = 0;
        /// <summary>
        /// Never reset, so after one failure later failures stay silent until the program restarts.
        /// </summary>
        private int failedMailCount = 0;
        /// <summary>
        /// 提示发件失败原因
        /// </summary>
        /// <param name="issue"></param>
        private void ReportEmailIssue(String issue)
        {

            MessageBox.Show((Properties.Settings.Default.language.Equals("en")? "fail to send email,detail to see:" : "发送邮件失败！具体原因:\r\n") + issue);
        }
        /// <summary>
        /// 界面切换按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_change_Click(object sender, EventArgs e)
        {
            // Both view buttons share this handler. Tag "1" shows the table and any other tag the
            // chart; the active button takes the theme colour and a default cursor.
            Button but = (Button)sender;
            string butTag = but.Tag.ToString();

            if (butTag == "1")
            {
                dataTable.Visible = true;
                chart1.Visible = false;
                skinButton1.BaseColor = Color.FromArgb(68, 194, 166);
                skinButton2.BaseColor = Color.DarkGray;
                skinButton1.Cursor = Cursors.Default;
                skinButton2.Cursor = Cursors.Hand;
            }
            else
            {

                dataTable.Visible = false;
                chart1.Visible = true;
                skinButton1.BaseColor = Color.DarkGray;
                skinButton2.BaseColor = Color.FromArgb(68, 194, 166);
                skinButton2.Cursor = Cursors.Default;
                skinButton1.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// 播放声音
        /// </summary>
        private void PlaySound()
        {
            //判断声音是否存在
            if (Properties.Settings.Default.SoundAlarm == 1)
            {

                // Assigning the URL and calling play restarts the sound on each alarm. Any
                // exception from the player is ignored.
                if (!string.IsNullOrEmpty(Properties.Settings.Default.SoundPath))
                {
                    try
                    {
                        axWindowsMediaPlayer1.URL = Properties.Settings.Default.SoundPath;
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                    catch
                    {
                    }

                }
            }

        }
        /// <summary>
        /// 跳转设置界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetLabel_Click(object sender, EventArgs e)
        {
          
            // setForm.mf gives the modal settings dialog a reference to this form, and ShowDialog
            // blocks until the dialog closes.
            TEMPer.SetForm setForm = new SetForm();
            setForm.mf = this;
            setForm.ShowDialog();
        }
        /// <summary>
        /// 关于界面跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutLabel_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }
        /// <summary>
        /// 介绍界面跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntroduceLabel_Click(object sender, EventArgs e)
        {
            IntroduceForm introduceForm = new IntroduceForm();
          
            introduceForm.ShowDialog();
        }
        /// <summary>
        /// 设置校准
        /// </summary>
        /// <param name="calibData"></param>
        /// <returns></returns>
        public bool SetCalib(string calibData)
        {

            // Items have the form "value^type" with type 1 to 6, and several items are joined by
            // '|'. For example, "2.5^3" gives type "3"; removing "^3" leaves 2.5, and
            // "SetCalib_S20-30:2.5" is sent.
            if (PublicConfig.isOpenDevice)
            {
                if (calibData.IndexOf("|")!=-1)
                {
                   string[] datas=  calibData.Split('|');
                    foreach(string data in datas)
                    {
                        string valType = data.Substring(data.IndexOf("^") + 1, 1);
                        double valTemp = double.Parse(data.Remove(data.IndexOf("^"), 2));
                        // Each item clears isReceiveCalibCMD and countNum so that IsRevOk can wait
                        // for its reply.
                        isReceiveCalibCMD = false;
                        countNum = 0;
                        if ("1".Equals(valType))
                        {

                            SendCMD("SetCalib_S0-10:" + valTemp);
                        }
                        else if ("2".Equals(valType))
                        {

                            SendCMD("SetCalib_S10-20:" + valTemp);
                        }
                        else if ("3".Equals(valType))
                        {
                            SendCMD("SetCalib_S20-30:" + valTemp);
                        }
                        else if ("4".Equals(valType))
                        {
                            SendCMD("SetCalib_S30-40:" + valTemp);
                        }
                        else if ("5".Equals(valType))
                        {
                            SendCMD("SetCalib_S40-50:" + valTemp);
                        }
                        else if ("6".Equals(valType))
                        {
                            SendCMD("SetCalib_S50-60:" + valTemp);
                        }
                    }
                }
                else
                {
                    // The single-item path sends the same command but leaves isReceiveCalibCMD and
                    // countNum as they are.
                    string valType = calibData.Substring(calibData.IndexOf("^") + 1, 1);
                    double valTemp = double.Parse(calibData.Remove(calibData.IndexOf("^"), 2));
                
                    if ("1".Equals(valType))
                    {

                        SendCMD("SetCalib_S0-10:" + valTemp);
                    }
                    else if ("2".Equals(valType))
                    {

                        SendCMD("SetCalib_S10-20:" + valTemp);
                    }
                    else if ("3".Equals(valType))
                    {
                        SendCMD("SetCalib_S20-30:" + valTemp);
                    }
                    else if ("4".Equals(valType))
                    {
                        SendCMD("SetCalib_S30-40:" + valTemp);
                    }
                    else if ("5".Equals(valType))
                    {
                        SendCMD("SetCalib_S40-50:" + valTemp);
                    }
                    else if ("6".Equals(valType))
                    {
                        SendCMD("SetCalib_S50-60:" + valTemp);
                    }
                }
            }

            // The result is false on every path; the device's answer is observed through
            // isReceiveCalibCMD and IsRevOk.
            return false;
        }

        /// <summary>
        /// 开始停止事件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button4_MouseClick(object sender, MouseEventArgs e)
        {

            // Flips PublicConfig.isRead, which ReadDataTimer checks on each tick, and sets
            // button1's caption to the opposite action.
            if (PublicConfig.isRead)
            {
                button1.Text = Properties.Settings.Default.language.Equals("en")? "START " : "开始";
                PublicConfig.isRead = false;
            }
            else
            {
                button1.Text = Properties.Settings.Default.language.Equals("en") ? "STOP " : "停止";
                PublicConfig.isRead = true;
            }

        }
        /// <summary>
        /// 设备是否收到回复
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool IsRevOk(bool flag)
        {

            // Polls every 20 ms. Starting from countNum 0, it gives up after nine polls, about 180
            // ms, and returns the flag as it stands; a false argument returns at once.
            while (flag)
            {

                Thread.Sleep(20);
                // countNum is not reset here, so the wait is shortened unless the caller reset it
                // first.
                countNum++;
                if (isReceiveCalibCMD)
                {
                    break;
                }

                if (countNum > 8)
                {
                    break;
                }
            }


            return isReceiveCalibCMD;
        }

        /// <summary>
        /// The same wait in a form usable as a thread start with a boxed bool. It returns no result
        /// and prints the thread name on every poll.
        /// </summary>
        public void IsRevOk(object obj)
        {
            bool flag = (bool)obj;
            while (flag)
            {
                Print(Thread.CurrentThread.Name, true);
                Thread.Sleep(20);
                countNum++;
                if (isReceiveCalibCMD)
                {
                    return;
                }

                if (countNum > 8)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// 托盘图标双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Shows the window again after FormClosing hid it to the tray.
            this.Visible = true;
        }
        /// <summary>
        /// 退出托盘图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting CloseOperate to 1 makes MainForm_FormClosing take the shutdown branch
            // instead of hiding.
            Properties.Settings.Default.CloseOperate = 1;//托盘退出时结束程序
            this.Close();
        }
        /// <summary>
        /// 改变email显示
        /// </summary>
        /// <param name="type"></param>
        public void ChangeEmail(int type)
        {
            // Type 1 shows the email counter and any other value hides it, the same rule
            // InitControl applies at start-up.
            if (type == 1)
            {
                label5.Visible = true;
                sendCount.Visible = true;
            }
            else
            {
                label5.Visible = false;
                sendCount.Visible = false;
            }
        }
        /// <summary>
        /// 改变测量模式
        /// </summary>
        /// <param name="modeType"></param>
        public void ChangeWorkMode(int modeType)
        {
            if (PublicConfig.isOpenDevice)
            {
                isReceiveCalibCMD = false;
                countNum = 0;
                // modeType 1 sends SetWorkMode:0 and any other value sends SetWorkMode:1. A later
                // WorkMode line, handled in Port1_DataReceived, updates the mode label and sets
                // isReceiveCalibCMD.
                if (modeType == 1)
                {
                    SendCMD("SetWorkMode:0");
                }
                else
                {
                    SendCMD("SetWorkMode:1");
                }
                

            }
        }
        /// <summary>
        /// 改变ess值
        /// </summary>
        /// <param name="essOrder"></param>
        public void ChangeEssValue(string essOrder)
        {
            if (PublicConfig.isOpenDevice)
            {
                // Clearing isReceiveCalibCMD and setting isSetess makes the next Serial_number
                // line signal the reply instead of restarting the calibration reads.
                isReceiveCalibCMD = false;
                PublicConfig.isSetess = true;
                SendCMD(essOrder);
            }
        }
    }



}
