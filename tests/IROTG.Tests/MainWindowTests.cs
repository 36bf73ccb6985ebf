/*
 * Tests the main window and the static reading helpers it relies on. Each window test gets a fresh
 * form from Ui.Start, drives it through designer fields, private handlers and real button clicks,
 * then frees the port and window with Ui.Stop. The last three tests need no window and check the
 * PublicConfig number, max/min/average and file helpers directly.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace IROTG.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowOpensInTheSetLanguage()
        {
            // Both languages run in one test, each on its own fresh window, because Ui.Start
            // resets every setting before the form is built.
            foreach (string lang in new[] { "en", "zh-CHS" })
            {
                MainForm form = Ui.Start(lang);
                bool en = lang == "en";
                DataGridView table = Ui.Get<DataGridView>(form, "dataTable");
                // The placeholder row a DataGridView keeps for user input is left out so that only
                // the prepared rows are counted.
                var rows = table.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
                // The table opens with 16 prepared rows whose time cell (index 1) is still empty.
                Assert.Equal(16, rows.Count());
                Assert.All(rows, r => Assert.Null(r.Cells[1].Value));
                Assert.Equal(en ? new[] { "Sequence", "Time", "Temperature", "Event" } : new[] { "序列", "时间", "温度", "事件" },
                    table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // Before any reading arrives, every readout shows "wait"; the max/min/average
                // helpers below treat that same text as "no value yet".
                foreach (string label in new[] { "data1", "dataAvg1", "dataMax1", "dataMin1" })
                    Assert.Equal("wait", Ui.Get<Label>(form, label).Text);
                Assert.Equal(en ? "Settings" : "设置", Ui.Get<Label>(form, "setLabel").Text);
                Assert.Equal(en ? "Search" : "搜索", Ui.Get<Button>(form, "button2").Text);
                Assert.Equal(en ? "Open" : "打开设备", Ui.Get<Button>(form, "button1").Text);
                Assert.Equal(en ? "Auto connect" : "自动连接", Ui.Get<Button>(form, "button3").Text);
                Assert.True(table.Visible);
                // The table view is the default, so the chart starts hidden.
                Assert.False(Ui.Get<Chart>(form, "chart1").Visible);
                Ui.Stop(form);
            }
        }

        [Fact]
        public void TableAndCurveSwitch()
        {
            MainForm form = Ui.Start();
            // skinButton2 switches to the curve view and takes the highlight colour, while
            // skinButton1 falls back to DarkGray.
            Ui.Click(form, "skinButton2");
            Assert.True(Ui.Get<Chart>(form, "chart1").Visible);
            Assert.False(Ui.Get<DataGridView>(form, "dataTable").Visible);
            // The colours are compared by ARGB value because Color equality also compares names
            // and known-colour state.
            Assert.Equal(Color.FromArgb(68, 194, 166).ToArgb(), Ui.Get<CCWin.SkinControl.SkinButton>(form, "skinButton2").BaseColor.ToArgb());
            Assert.Equal(Color.DarkGray, Ui.Get<CCWin.SkinControl.SkinButton>(form, "skinButton1").BaseColor);
            Ui.Click(form, "skinButton1");
            Assert.False(Ui.Get<Chart>(form, "chart1").Visible);
            Assert.True(Ui.Get<DataGridView>(form, "dataTable").Visible);
            Assert.Equal(Color.DarkGray, Ui.Get<CCWin.SkinControl.SkinButton>(form, "skinButton2").BaseColor);
            Ui.Stop(form);
        }

        [Fact]
        public void AboutShowsTheVersions()
        {
            MainForm form = Ui.Start();
            // The version is set after Start, since Start clears it, and it carries a trailing CR
            // LF.
            DeviceConfig.devVersion = "IROTG20A V2.0\r\n";
            // Assert.Contains on this list matches whole texts, so the version must appear as one
            // complete window or control text, without the CR LF.
            var texts = Ui.Modal(() => Ui.Call(form, "AboutLabel_Click", form, System.EventArgs.Empty));
            Assert.Contains("About", texts);
            Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(3), texts);
            Assert.Contains("IROTG20A V2.0", texts);
            Ui.Stop(form);
        }

        [Fact]
        public void IntroduceInTheSetLanguage()
        {
            MainForm form = Ui.Start("zh-CHS");
            var texts = Ui.Modal(() => Ui.Call(form, "IntroduceLabel_Click", form, System.EventArgs.Empty));
            Assert.Contains("介绍", texts);
            // Only the start of the introduction is checked, because the text continues after it.
            Assert.Contains(texts, t => t.StartsWith("IROTG 是 IROTG20A 红外测温仪的客户端"));
            Ui.Stop(form);
        }

        [Fact]
        public void DraggingTheNavigationBarMovesTheWindow()
        {
            MainForm form = Ui.Start();
            // Pressing at (30, 20) records where the bar was grabbed; the move handler then places
            // the window so that the grab point sits under the cursor.
            Ui.Call(form, "NagvationPanel_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 30, 20, 0));
            Ui.Call(form, "NagvationPanel_MouseMove", form, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            // Pumping lets the move take effect before the window position is read.
            Ui.Pump(100);
            Point mouse = Control.MousePosition;
            // With the cursor at (500, 400), for example, the window is expected at (470, 380).
            Assert.Equal(new Point(mouse.X - 30, mouse.Y - 20), form.DesktopLocation);
            Ui.Stop(form);
        }

        [Fact]
        public void ReadingRules_MaxMinAverageAgainstTheShownText()
        {
            // When the shown text is "wait" there is no earlier value, so the new reading is
            // returned unchanged.
            Assert.Equal("36.5", PublicConfig.GetMaxData("36.5", "wait"));
            Assert.Equal("37.2", PublicConfig.GetMaxData("36.5", "37.2°C"));
            // The unit suffix is stripped before comparing, so a reading in °F also works.
            Assert.Equal("98.1", PublicConfig.GetMaxData("98.1", "97.7°F"));
            Assert.Equal("36.5", PublicConfig.GetMinData("36.5", "wait"));
            Assert.Equal("-3.5", PublicConfig.GetMinData("-3.5", "2°C"));
            Assert.Equal("2", PublicConfig.GetMinData("4", "2°C"));
            Assert.Equal("36.5", PublicConfig.GetAvgData("36.5", "wait", 0));
            // With a count of 2, the expected 37 agrees with (36.5 × 2 + 38) / 3.
            Assert.Equal("37", PublicConfig.GetAvgData("38", "36.5°C", 2));
        }

        [Fact]
        public void NumberChecks()
        {
            Assert.True(PublicConfig.IsNum("-12.5"));
            Assert.False(PublicConfig.IsNum("Lower"));
            Assert.False(PublicConfig.IsNum(""));
            Assert.True(PublicConfig.IsDouble("97.70"));
            Assert.False(PublicConfig.IsDouble("Error"));
            // Values are rounded to two decimals, so 36.5678 becomes 36.57.
            Assert.Equal(36.57, PublicConfig.GetDoubleFormat("36.5678"));
        }

        [Fact]
        public void FileRowCount()
        {
            string path = Path.GetTempFileName();
            // A header plus one data line, each ending in a newline, count as 2 rows, so the final
            // newline adds no row.
            File.WriteAllText(path, "Time,Temperature\n2026-01-01 00:00:00,36.5°C\n");
            Assert.Equal(2, PublicConfig.GetFileRowNum(path));
            File.Delete(path);
            // A file that no longer exists counts as 0 rows rather than failing.
            Assert.Equal(0, PublicConfig.GetFileRowNum(path));
        }
    }
}
