/*
 * Checks each way of closing the main window. With CloseOperate 0, closing hides the window to the
 * tray icon and a double click shows it again. With CloseOperate 1, closing disposes the form and
 * leaves the serial port closed. The tray menu's first item disposes the form even with
 * CloseOperate 0.
 */
using System.Windows.Forms;
using Xunit;

namespace IROTG.Tests
{
    public class CloseTests
    {
        [Fact]
        public void CloseHidesToTheTrayAndADoubleClickShowsTheWindow()
        {
            MainForm form = Ui.Start("en", s => s.CloseOperate = 0);
            form.Close();
            Ui.Pump(100);
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);
            Assert.True(Ui.Get<NotifyIcon>(form, "notifyIcon1").Visible);
            Ui.Call(form, "NotifyIcon1_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(form.Visible);
            Ui.Stop(form);
        }

        [Fact]
        public void CloseEndsTheProgramWithCloseOperate1()
        {
            var device = Ui.Device("36.5");
            MainForm form = Ui.Start("en", s => s.CloseOperate = 1);
            Ui.Open(form);
            // Fetched before Close so the port can still be checked after the form is disposed.
            var port = Ui.Get<System.IO.Ports.SerialPort>(form, "port1");
            form.Close();
            Ui.Pump(100);
            Assert.True(form.IsDisposed);
            Assert.False(port.IsOpen);
            Ui.Kill(device);
        }

        [Fact]
        public void TrayExitEndsTheProgramWhateverCloseOperateSays()
        {
            MainForm form = Ui.Start("en", s => s.CloseOperate = 0);
            form.Close();
            Ui.Pump(100);
            // Item 0 of the tray menu ends the program although CloseOperate is 0.
            Ui.Get<ContextMenuStrip>(form, "contextMenuStrip1").Items[0].PerformClick();
            Ui.Pump(100);
            Assert.True(form.IsDisposed);
        }
    }
}
