/*
 * Checks MainForm's serial device workflow: searching for and opening the port, the handshake
 * values left in DeviceConfig, and closing. It also checks the messages for a silent port and for
 * no port, and how readings reach the labels, table, chart and CSV or TXT files, including Low,
 * High and Over replies.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace IROTG.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void SearchListsTheDevicePort()
        {
            var device = Ui.Device("36.5");
            MainForm form = Ui.Start();
            // button2 is the port search, and it must list /dev/ttyUSB7.
            Ui.Click(form, "button2");
            Assert.Contains("/dev/ttyUSB7", Ui.Get<ComboBox>(form, "comboBox1").Items.Cast<string>());
            Ui.Stop(form);
            Ui.Kill(device);
        }

        [Fact]
        public void OpenRunsTheHandshakeAndCloseCloses()
        {
            var device = Ui.Device("36.5");
            MainForm form = Ui.Start();
            Ui.Open(form);
            // These results feed SetForm: "1:0.95" selects emissivity entry 1 (combo index 0), and
            // the six jz keys fill its six calibration boxes.
            Assert.Equal("IROTG20A V2.0", DeviceConfig.devVersion.Trim());
            Assert.Equal("1:0.95", DeviceConfig.essValue.Trim());
            Assert.Equal(new[] { "jz1", "jz2", "jz3", "jz4", "jz5", "jz6" }, DeviceConfig.calibMap.Keys.OrderBy(k => k));
            Assert.Equal("Object", Ui.Get<Label>(form, "measuretypetbx").Text);
            // button1 toggles the port, and its text shows the next action: Close while open and
            // Open after closing.
            Assert.Equal("Close", Ui.Get<Button>(form, "button1").Text);
            // Opening also stores the chosen port name in the settings.
            Assert.Equal("/dev/ttyUSB7", Properties.Settings.Default.portName);
            Ui.Click(form, "button1");
            Assert.False(Ui.Get<System.IO.Ports.SerialPort>(form, "port1").IsOpen);
            Assert.Equal("Open", Ui.Get<Button>(form, "button1").Text);
            Ui.Stop(form);
            Ui.Kill(device);
        }

        [Fact]
        public void PortThatDoesNotAnswerIsClosedWithAMessage()
        {
            var device = Ui.Device("36.5");
            // SIGSTOP freezes the device process without ending it, so the port can be opened but
            // no answer ever arrives.
            System.Diagnostics.Process.Start("kill", "-STOP " + device.Id).WaitForExit();
            MainForm form = Ui.Start();
            ComboBox ports = Ui.Get<ComboBox>(form, "comboBox1");
            // Entered by hand because this test runs no search.
            ports.Items.Add("/dev/ttyUSB7");
            ports.SelectedItem = "/dev/ttyUSB7";
            var texts = Ui.Modal(() =>
            {
                Ui.Click(form, "button1");
                Ui.Until(() => !Ui.Get<System.IO.Ports.SerialPort>(form, "port1").IsOpen, 5000);
            });
            Assert.Contains(texts, t => t.Contains("Device connected error"));
            Assert.Equal("Open", Ui.Get<Button>(form, "button1").Text);
            Ui.Stop(form);
            Ui.Kill(device);
        }

        [Fact]
        public void OpenWithNoPortSelectedShowsAnError()
        {
            MainForm form = Ui.Start();
            var texts = Ui.Modal(() => Ui.Click(form, "button1"));
            Assert.Contains(texts, t => t.Contains("open err!"));
            // This is the flag SetForm's device buttons check before sending anything.
            Assert.False(PublicConfig.isOpenDevice);
            Ui.Stop(form);
        }

        [Fact]
        public void ReadingsInCelsiusWithTableCurveAndFile()
        {
            var device = Ui.Device("36.5,38.1");
            MainForm form = Ui.Start("en", s => { s.shang = 38; s.xia = 36; s.tempUpper1 = 50; });
            Ui.Open(form);
            Assert.True(Ui.Until(() => Ui.Cell(form, 1, 2) != null));
            Assert.Equal("38.1°C", Ui.Get<Label>(form, "data1").Text);
            // 38.1 lies above shang 38, and data1 is expected red.
            Assert.Equal(Color.Red, Ui.Get<Label>(form, "data1").ForeColor);
            // Average (36.5 + 38.1) / 2 = 37.3, maximum 38.1 and minimum 36.5.
            Assert.Equal("37.3°C", Ui.Get<Label>(form, "dataAvg1").Text);
            Assert.Equal("38.1°C", Ui.Get<Label>(form, "dataMax1").Text);
            Assert.Equal("36.5°C", Ui.Get<Label>(form, "dataMin1").Text);
            Assert.Equal(new[] { "1", "36.5°C", "" }, new[] { Ui.Cell(form, 0, 0), Ui.Cell(form, 0, 2), Ui.Cell(form, 0, 3) });
            Assert.Equal(new[] { 36.5, 38.1 }, Ui.Get<Chart>(form, "chart1").Series[0].Points.Take(2).Select(p => p.YValues[0]));
            // The file is 1.csv under FilePath in IROTG/csv, with a header line and then one line
            // per reading ending in the displayed value.
            string[] lines = File.ReadAllLines(Path.Combine(Properties.Settings.Default.FilePath, "IROTG/csv/1.csv"));
            Assert.Equal("Time,Temperature", lines[0]);
            Assert.EndsWith(",36.5°C", lines[1]);
            Assert.EndsWith(",38.1°C", lines[2]);
            Ui.Stop(form);
            Ui.Kill(device);
        }

        [Fact]
        public void FahrenheitTxtAndANewFileAfterFileMax()
        {
            var device = Ui.Device("36.5");
            // Unit 2 and FileType 2 are the second combo entries in SetForm, Fahrenheit and TXT.
            // With FileMax 1, the two readings are expected in 1.txt and 2.txt, each after its own
            // header.
            MainForm form = Ui.Start("en", s => { s.Unit = 2; s.FileType = 2; s.FileMax = 1; });
            Ui.Open(form);
            Assert.True(Ui.Until(() => Ui.Cell(form, 1, 2) != null));
            // 36.5 × 9 / 5 + 32 = 97.7, shown with two decimals.
            Assert.Equal("97.70°F", Ui.Cell(form, 0, 2));
            string dir = Path.Combine(Properties.Settings.Default.FilePath, "IROTG/txt");
            foreach (string file in new[] { "1.txt", "2.txt" })
            {
                string[] lines = File.ReadAllLines(Path.Combine(dir, file));
                Assert.Equal(new[] { "Time,Temperature" }, lines.Take(1));
                Assert.EndsWith(",97.70°F", lines[1]);
            }
            Ui.Stop(form);
            Ui.Kill(device);
        }

        [Fact]
        public void OutOfRangeRepliesShowAsDataAbnormal()
        {
            var device = Ui.Device("Low,High,Over,OBJ_Temp:36.5");
            MainForm form = Ui.Start();
            Ui.Open(form);
            Label data1 = Ui.Get<Label>(form, "data1");
            //截断的一行无法解析时弹出错误；之后的读数照常
            Ui.Modal(() =>
            {
                Assert.True(Ui.Until(() => data1.Text == "Lower"));
                // Each abnormal text has its own colour: Lower is blue, High is red and Error is
                // orange (255, 152, 0).
                Assert.Equal(Color.Blue, data1.ForeColor);
                Assert.True(Ui.Until(() => data1.Text == "High"));
                Assert.Equal(Color.Red, data1.ForeColor);
                Assert.True(Ui.Until(() => data1.Text == "Error"));
                Assert.Equal(Color.FromArgb(255, 152, 0), data1.ForeColor);
                Assert.True(Ui.Until(() => Ui.Cell(form, 3, 2) != null));
                Assert.Equal(new[] { "Lower", "High", "Error", "Lower" }, Enumerable.Range(0, 4).Select(row => Ui.Cell(form, row, 2)));
                // An abnormal reading gets "Data abnormal : " plus its text in the alarm column,
                // not a limit message.
                Assert.Equal("Data abnormal : High;", Ui.Cell(form, 1, 3));
                // None of the four rows holds a number, so no point is plotted.
                Assert.Empty(Ui.Get<Chart>(form, "chart1").Series[0].Points);
                Ui.Stop(form);
                Ui.Pump(500);
            });
            Ui.Kill(device);
        }
    }
}
