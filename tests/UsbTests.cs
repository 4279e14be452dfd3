/*
 * Tests the USB window against a fresh CommandStation from Ui.NewStation. They check the port and
 * version boxes it fills, run the firmware updater through Ui.AsProgram, and feed updater lines
 * straight to its private Process_Data. The updater's results are read both from the station's log
 * and from the programUpdateStatus box.
 */
using System.Linq;
using System.Windows.Forms;
using DR5000;
using Xunit;

namespace DR5088.Tests
{
    public class UsbTests
    {
        [Fact]
        public void UsbWindow_ShowsPortAndVersions()
        {
            // The station is set before the window is built, so these are the values the window
            // reads.
            CommandStation station = Ui.NewStation();
            station.COMPortName = "/dev/ttyACM0";
            station.Version = "1.0.5";
            using (USB_Props usb = Ui.Show(new USB_Props()))
            {
                Assert.Equal("/dev/ttyACM0", Ui.Get<TextBox>(usb, "DCMD_Port").Text);
                Assert.Equal("1.0.5", Ui.Get<TextBox>(usb, "dr5000Version").Text);
                // DR5088 1.0.0.0, less its last part.
                Assert.Equal("1.0.0", Ui.Get<TextBox>(usb, "currentVersion").Text);
            }
        }

        [Fact]
        public void FirmwareUpdateInDemoMode_RunsTheUpdaterAndReportsItsResult()
        {
            Ui.NewStation();
            using (USB_Props usb = Ui.Show(new USB_Props()))
            {
                bool updated = false;
                Ui.AsProgram(() => updated = usb.UpdateFirmware(true));

                Assert.True(updated, string.Join("\n", Ui.LogSince(0)));
                // The done line can be logged after UpdateFirmware returns, so WaitFor keeps the
                // message loop running until it appears.
                Assert.True(Ui.WaitFor(() => CommandStation.Instance.LogText.ToString().Contains("[FWU] Programming done.  Thank you.")));
                Assert.Contains("[FWU] 16 bytes of application written", Ui.LogSince(0));
                Assert.Contains("[FWU] Firmware Update successfull !", Ui.LogSince(0));

                // Run from its button, and confirmed, the updater's lines reach the status box on
                // the window's thread: elsewhere they would throw.
                bool check = Control.CheckForIllegalCrossThreadCalls;
                Control.CheckForIllegalCrossThreadCalls = true;
                // The timer ticks on the window's thread every 100 ms and clicks any open button
                // labelled Yes, which answers the confirmation from the message loop of a modal
                // dialog.
                using (Timer yes = new Timer { Interval = 100, Enabled = true })
                {
                    yes.Tick += (s, e) => Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == "Yes")?.PerformClick();
                    // The finally block restores the process-wide flag even when the update
                    // throws, so later tests see it unchanged.
                    try { Ui.AsProgram(() => updated = usb.UpdateFirmware()); }
                    finally { Control.CheckForIllegalCrossThreadCalls = check; }
                }
                Assert.True(updated);
                Assert.Contains("Programming done.  Thank you.\r\n", Ui.Get<TextBox>(usb, "programUpdateStatus").Text);
                Assert.EndsWith("Firmware Update successfull !", Ui.Get<TextBox>(usb, "programUpdateStatus").Text);
            }
        }

        [Fact]
        public void UpdaterOutput_LosesItsPrefixInTheStatusBox()
        {
            Ui.NewStation();
            // The window is never shown here; Ui.Call finds Process_Data by name and argument
            // count, here a prefix and a line.
            using (USB_Props usb = new USB_Props())
            {
                Ui.Call(usb, "Process_Data", "[OUT]", "avrdude.exe: erasing chip");
                Ui.Call(usb, "Process_Data", "[OUT]", "avrdude.exe done.  Thank you.");
                Ui.Call(usb, "Process_Data", "[ERR]", "a line of its own");

                // Every line ends in \r\n, and the [ERR] line passes through unchanged.
                Assert.Equal("erasing chip\r\nProgramming done.  Thank you.\r\na line of its own\r\n", Ui.Get<TextBox>(usb, "programUpdateStatus").Text);
                Assert.Contains("[FWU] erasing chip", Ui.LogSince(0));
            }
        }
    }
}
