/*
 * Runs the windows against a StandIn device on a serial port. Each test creates it, sets
 * station.COMPortName to its Port and opens either the port or the main window. It then checks
 * device.Received, which holds the commands the device got in order, and the station state built
 * from the device's answers. Ui.WaitFor polls a condition because those answers come back after
 * the calls return; serial 00012345 and version 1.0.5 come from the device's answers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DR5000;
using Xunit;

namespace DR5088.Tests
{
    /// <summary>
    /// The windows against the device stand-in.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void StartWithAPort_ShowsTheUnitsSerialAndReadsItsConfiguration()
        {
            using (StandIn device = new StandIn())
            {
                CommandStation station = Ui.NewStation();
                station.COMPortName = device.Port;
                DR5000_Main main = Ui.Show(new DR5000_Main());

                Assert.True(Ui.WaitFor(() => Ui.Get<AutoLabel>(main, "sernumLabel").Text == "00012345"));
                Assert.Equal("00012345", main.Text);
                // Startup sends exactly these four commands, in this order, before anything else.
                Assert.Equal(new[] { "DR.U:O", "DR.Q:V", "DR.Q:P", "DR.Q:C:RC" }, device.Received);
                Assert.True(Ui.WaitFor(() => station.Version == "1.0.5"));
                Assert.Contains(Ui.LogSince(0), line => line.StartsWith("[RX] DR.C:RC MO 1 "));

                // The stand-in stores the pairs and answers with them.
                station.WriteCOMPort("DR.C:RC MO 7 BAG 40", "[DEM]");
                Assert.True(Ui.WaitFor(() => station.rc.ModuleNumber == 7 && station.rc.Global.BlockAddress == 40));
                // With the port open, the line goes to the device and is logged behind [TX], even
                // though [DEM] was passed.
                Assert.Contains("[TX] DR.C:RC MO 7 BAG 40", Ui.LogSince(0));
                Ui.Close(main);
            }
        }

        [Fact]
        public void ModuleCancel_ShowsTheDevicesValuesAgain()
        {
            using (StandIn device = new StandIn())
            {
                CommandStation station = Ui.NewStation();
                station.COMPortName = device.Port;
                Assert.True(station.OpenCOMPort(false));
                using (Module_Props module = Ui.Show(new Module_Props()))
                {
                    NumericUpDown number = Ui.Get<NumericUpDown>(module, "ModuleNumber");
                    Ui.Edit(number, () => number.Value = 9);
                    // The edit reaches station.rc at once, before any Apply, so Cancel has to read
                    // the device's values back. LoadFromDR5000 brings back 1, and the window is
                    // then clean and hidden.
                    Assert.Equal(9, station.rc.ModuleNumber);

                    Ui.Get<Button>(module, "Cancel_Button").PerformClick();

                    Assert.True(Ui.WaitFor(() => number.Value == 1 && station.rc.ModuleNumber == 1));
                    Assert.False(module.IsDirty);
                    Assert.False(module.Visible);
                }
            }
        }

        [Fact]
        public void FactoryReset_ResetsTheUnitAndReloadsItsSettings()
        {
            using (StandIn device = new StandIn())
            {
                CommandStation station = Ui.NewStation();
                station.COMPortName = device.Port;
                DR5000_Main main = Ui.Show(new DR5000_Main());
                station.WriteCOMPort("DR.C:RC MO 7", "[DEM]");
                station.WriteCOMPort("DR.C:LN RR 1", "[DEM]");
                // Waits until both stored values and the serial have come back; the reset command
                // below carries that serial.
                Assert.True(Ui.WaitFor(() => station.rc.ModuleNumber == 7 && station.SerialNumber == "00012345"
                                             && station.lnet.RailComReport == RailcomReporting.ON));
                USB_Props usb = (USB_Props)Ui.Get<HoverLabel>(main, "USB_Label").ClickForm;

                Assert.True(usb.FactoryReset(true));

                Assert.True(Ui.WaitFor(() => station.rc.ModuleNumber == 1 && station.lnet.RailComReport == RailcomReporting.OFF));
                // Skip(6) passes over the four startup commands and the two lines written above.
                // The reset follows, then the RC and LN queries that reload the settings.
                Assert.Equal(new[] { "DR.U:R:00012345", "DR.Q:C:RC", "DR.Q:C:LN" }, device.Received.Skip(6));
                Ui.Close(main);
            }
        }

        [Fact]
        public void ModuleApplyAndImport_SendTheNewValuesToTheUnit()
        {
            using (StandIn device = new StandIn())
            {
                CommandStation station = Ui.NewStation();
                station.COMPortName = device.Port;
                DR5000_Main main = Ui.Show(new DR5000_Main());
                Assert.True(Ui.WaitFor(() => station.SerialNumber == "00012345"));
                Module_Props module = Ui.Show((Module_Props)Ui.Get<HoverLabel>(main, "moduleLabel").ClickForm);
                NumericUpDown count = Ui.Get<NumericUpDown>(module, "DetectCount");
                Ui.Edit(count, () => count.Value = 20);
                Ui.Get<Button>(module, "Apply_Button").PerformClick();
                Assert.True(Ui.WaitFor(() => device.Received.Any(line => line.StartsWith("DR.C:RC DC 20 "))));

                string file = Path.GetTempFileName();
                // The export is XML. The test sets ModuleNumber to 9 and the third element under
                // Inputs, input 2, to block address 77, and the import must send both to the
                // device.
                Assert.True(main.ExportSettings(false, file));
                XDocument settings = XDocument.Load(file);
                settings.Descendants("ModuleNumber").Single().Value = "9";
                settings.Descendants("Inputs").Elements().ElementAt(2).Element("BlockAddress").Value = "77";
                settings.Save(file);
                Assert.True(main.ImportSettings(false, file));

                Assert.True(Ui.WaitFor(() => device.Received.Any(line => line.StartsWith("DR.C:RC MO 9 "))
                                             && device.Received.Any(line => line.StartsWith("DR.C:RC BA0 ") && line.Contains(" BA2 77 "))));
                Ui.Close(main);
                File.Delete(file);
            }
        }
    }
}
