/*
 * Tests the settings dialog against a fresh main window. Open shows the dialog without blocking,
 * wired to the window the way the settings label wires it. Click selects a button's tab before
 * pressing it, and Type sets a text box directly. The tests check what is stored in
 * Properties.Settings and in DeviceConfig, what the main window shows afterwards, and the message
 * boxes that Ui.Modal collects.
 */
using System.Linq;
using System.Windows.Forms;
using TEMPer;
using Xunit;

namespace IROTG.Tests
{
    public class SetFormTests
    {
        /// <summary>The dialog as SetLabel_Click opens it, shown without blocking the test.</summary>
        static SetForm Open(MainForm form)
        {
            SetForm set = new SetForm();
            // mf is the window the dialog applies saved settings to, so it must be set before any
            // save.
            set.mf = form;
            // Show is used instead of ShowDialog so the test keeps control; the pump then lets the
            // dialog's Load run.
            set.Show();
            Ui.Pump(100);
            return set;
        }

        /// <summary>Clicks a button of the dialog on its own tab, as a user does.</summary>
        static void Click(SetForm set, string button)
        {
            // PerformClick does nothing for a control that cannot be selected, such as one on a
            // tab page that is not shown, so the button's tab is selected first.
            Control tab = Ui.Get<Button>(set, button).Parent;
            if (tab is TabPage)
                Ui.Get<TabControl>(set, "tabControl1").SelectedTab = (TabPage)tab;
            Ui.Click(set, button);
        }

        static void Type(SetForm set, string box, string text)
        {
            // The Text is set directly, which raises TextChanged but no key events.
            Ui.Get<TextBox>(set, box).Text = text;
        }

        [Fact]
        public void SavingStoresAndAppliesTheSettings()
        {
            MainForm form = Ui.Start();
            SetForm set = Open(form);
            Ui.Get<ComboBox>(set, "unitCbx").SelectedIndex = 1;
            Ui.Get<ComboBox>(set, "closeCbx").SelectedIndex = 0;
            Ui.Get<ComboBox>(set, "fileTypeCbx").SelectedIndex = 1;
            Type(set, "intervalTbx", "3");
            Type(set, "fileMaxTbx", "50");
            Type(set, "tempUpper1Tbx", "40");
            Type(set, "tempLower1Tbx", "30.5");
            Type(set, "shangTbx", "37.5");
            Type(set, "xiaTbx", "36");
            Type(set, "soundPathTbx", "/sounds/bell.wav");
            Ui.Get<CheckBox>(set, "sendStartChk").Checked = true;
            Type(set, "sendSmtpTbx", "127.0.0.1");
            Type(set, "sendPortTbx", "2525");
            Type(set, "reciveAccount1Tbx", "keeper@localhost");
            // The test sound plays the path in the box before saving, so the player URL already
            // shows the typed path.
            Click(set, "testPlayBtn");
            Assert.Equal("/sounds/bell.wav", form.axWindowsMediaPlayer1.URL);
            Click(set, "saveBtn");
            // On a successful save the dialog hides itself.
            Assert.False(set.Visible);
            Properties.Settings s = Properties.Settings.Default;
            // Reload reads the settings back from storage, which proves they were saved and not
            // only held in memory.
            s.Reload();
            // Unit and FileType are stored as the chosen index plus one (index 1 gives 2),
            // CloseOperate as the index itself, the limits as doubles, and a checked box as 1.
            Assert.Equal(new object[] { 2, 0, 2, 3, 50, 40.0, 30.5, 37.5, 36.0, "/sounds/bell.wav", 1, "127.0.0.1", "2525", "keeper@localhost" },
                new object[] { s.Unit, s.CloseOperate, s.FileType, s.Interval, s.FileMax, s.tempUpper1, s.tempLower1, s.shang, s.xia, s.SoundPath, s.SendStart, s.SendSmtp, s.SendPort, s.ReciveAccount1 });
            // Saving also updates the live value in DeviceConfig at once, so no restart is needed.
            Assert.Equal(37.5, DeviceConfig.shang);
            Assert.True(Ui.Get<Label>(form, "label5").Visible);
            Ui.Stop(form);
        }

        [Fact]
        public void AValueThatIsNotANumberIsRefused()
        {
            MainForm form = Ui.Start();
            // FileMax is remembered so the test can show that a refused save stored nothing.
            int fileMax = Properties.Settings.Default.FileMax;
            foreach (var field in new[] { "intervalTbx", "tempUpper1Tbx" })
            {
                SetForm set = Open(form);
                // A valid new FileMax is typed as well, so that any partial save would change the
                // stored value.
                Type(set, "fileMaxTbx", "77");
                // Both an empty interval and a word in a limit count as "not a number".
                Type(set, field, field == "intervalTbx" ? "" : "high");
                var texts = Ui.Modal(() => Click(set, "saveBtn"));
                Assert.Contains("Please enter a number!", texts);
                // The dialog stays open after a refusal, which is why it is closed by hand below.
                Assert.True(set.Visible);
                Assert.Equal(fileMax, Properties.Settings.Default.FileMax);
                set.Close();
            }
            Ui.Stop(form);
        }

        [Fact]
        public void LanguageSwitchTurnsTheMainWindow()
        {
            MainForm form = Ui.Start("zh-CHS");
            SetForm set = Open(form);
            // Index 1 is English and index 0 is Chinese; the main window changes language as soon
            // as the save is done.
            Ui.Get<ComboBox>(set, "languageCbx").SelectedIndex = 1;
            Click(set, "saveBtn");
            Assert.Equal("en", Properties.Settings.Default.language);
            Assert.Equal("Settings", Ui.Get<Label>(form, "setLabel").Text);
            Assert.Equal("Open", Ui.Get<Button>(form, "button1").Text);
            Assert.Equal("Sequence", Ui.Get<DataGridView>(form, "dataTable").Columns[0].HeaderText);
            // A dialog opened after the switch uses the new language for its own title.
            set = Open(form);
            Assert.Equal("Settings", set.Text);
            Ui.Get<ComboBox>(set, "languageCbx").SelectedIndex = 0;
            Click(set, "saveBtn");
            Assert.Equal("设置", Ui.Get<Label>(form, "setLabel").Text);
            Assert.Equal("打开设备", Ui.Get<Button>(form, "button1").Text);
            Assert.Equal("事件", Ui.Get<DataGridView>(form, "dataTable").Columns[3].HeaderText);
            Ui.Stop(form);
        }

        [Fact]
        public void DeviceSettingsAreConfirmedByTheDevice()
        {
            MainForm form = Ui.Start();
            SetForm set = Open(form);
            // Device settings need an open device; without one, the button only shows a warning.
            Assert.Contains("Please open the device first!", Ui.Modal(() => Click(set, "workModeBtn")));
            set.Close();
            // Starts the python script that reports 36.5 on the serial link, then opens that port
            // through the window.
            var device = Ui.Device("36.5");
            Ui.Open(form);
            set = Open(form);
            Ui.Get<ComboBox>(set, "workModeCbx").SelectedIndex = 0;
            // The confirmation only appears once the device has answered, so the action waits
            // until Modal has captured a window.
            Assert.Contains("Set successfully!", Ui.Modal(() => { Click(set, "workModeBtn"); Ui.Until(() => Ui.Shown.Count > 0); }));
            Assert.Equal("Body", Ui.Get<Label>(form, "measuretypetbx").Text);
            // Index 11 appears later as "Aluminium (Polished)".
            Ui.Get<ComboBox>(set, "essCbx").SelectedIndex = 11;
            Assert.Contains("Set successfully!", Ui.Modal(() => { Click(set, "essBtn"); Ui.Until(() => Ui.Shown.Count > 0); }));
            for (int i = 1; i <= 6; i++)
                Type(set, "jz" + i + "Tbx", "1.0" + i);
            Assert.Contains("Set successfully!", Ui.Modal(() => { Click(set, "calibBtn"); Ui.Until(() => Ui.Shown.Count > 0); }));
            // The calibration map is filled when the device's reply comes in, so the test polls
            // for the last value.
            Assert.True(Ui.Until(() => DeviceConfig.calibMap["jz6"] == 1.06));
            set.Close();
            // A newly opened dialog must read back the mode, emissivity and calibration values set
            // above.
            set = Open(form);
            Assert.Equal("Body", Ui.Get<ComboBox>(set, "workModeCbx").Text);
            Assert.Equal("Aluminium (Polished)", Ui.Get<ComboBox>(set, "essCbx").Text);
            Assert.Equal(new[] { "1.01", "1.02", "1.03", "1.04", "1.05", "1.06" }, Enumerable.Range(1, 6).Select(i => Ui.Get<TextBox>(set, "jz" + i + "Tbx").Text));
            set.Close();
            Ui.Stop(form);
            // The device process is stopped only after the window has released the port.
            Ui.Kill(device);
        }
    }
}
