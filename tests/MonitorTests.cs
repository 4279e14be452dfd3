/*
 * Tests the RailCom monitor window by feeding lines to the station. Labels named by bus, row and
 * column change their text and color, and each input keeps a locos dictionary of the locos on it,
 * which the tests read through reflection with Ui.Get. The row timers are fired by calling
 * Timer_Tick directly.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DR5000;
using Xunit;

namespace DR5088.Tests
{
    public class MonitorTests
    {
        static Label Label(Monitor_Props monitor, string name) => Ui.Get<Label>(monitor, name);

        /// <summary>
        /// Reads the private locos dictionary of one element of the window's inputs array.
        /// </summary>
        static IDictionary Locos(Monitor_Props monitor, int input) =>
            Ui.Get<IDictionary>(Ui.Get<Array>(monitor, "inputs").GetValue(input), "locos");

        [Fact]
        public void RailComArrivalAndDeparture_UpdateTheirRow()
        {
            CommandStation station = Ui.NewStation();
            using (Monitor_Props monitor = Ui.Show(new Monitor_Props()))
            {
                // Occupied with loco 3 going '>' turns the block label red and writes ►3, while
                // another row keeps RoyalBlue.
                station.Receive("[RC1] F:5 0 3 >");
                Assert.Equal(Color.Red, Label(monitor, "RC1_1_BL").BackColor);
                Assert.Equal("►3", Label(monitor, "RC1_1_TX").Text);
                Assert.True(Locos(monitor, 5).Contains(3));
                Assert.Equal(Color.RoyalBlue, Label(monitor, "RC1_0_BL").BackColor);

                // A second loco is put in front of the first, with ◄ standing for '<'.
                station.Receive("[RC1] F:5 0 7 <");
                Assert.Equal("◄7 ►3", Label(monitor, "RC1_1_TX").Text);

                // State 1 for loco 3 turns the label green and drops loco 3, while loco 7 stays.
                station.Receive("[RC1] F:5 1 3 >");
                Assert.Equal(Color.Green, Label(monitor, "RC1_1_BL").BackColor);
                Assert.False(Locos(monitor, 5).Contains(3));
                Assert.True(Locos(monitor, 5).Contains(7));
            }
        }

        [Fact]
        public void RowTimer_KeepsTheLocosWhileOccupied_ClearsThemWhenFree()
        {
            CommandStation station = Ui.NewStation();
            using (Monitor_Props monitor = Ui.Show(new Monitor_Props()))
            {
                object input = Ui.Get<Array>(monitor, "inputs").GetValue(5);
                station.Receive("[RC1] F:5 0 3 >");
                station.Receive("[RC1] F:21 0");
                Assert.Equal(Color.Red, Label(monitor, "RC1_1_FB").BackColor);

                // While the feedback label shows occupied (red), a tick keeps the loco text, now
                // with a trailing space, and resets the block color to RoyalBlue.
                Ui.Call(input, "Timer_Tick", null, EventArgs.Empty);
                Assert.Equal("►3 ", Label(monitor, "RC1_1_TX").Text);
                Assert.Equal(Color.RoyalBlue, Label(monitor, "RC1_1_BL").BackColor);

                station.Receive("[RC1] F:21 1");
                // Once the feedback line reports 1, the next tick clears the text and the locos.
                Ui.Call(input, "Timer_Tick", null, EventArgs.Empty);
                Assert.Equal("", Label(monitor, "RC1_1_TX").Text);
                Assert.Empty(Locos(monitor, 5));
            }
        }

        [Fact]
        public void PomAnswer_HighlightsTheRowOfTheAnsweringLoco()
        {
            CommandStation station = Ui.NewStation();
            using (Monitor_Props monitor = Ui.Show(new Monitor_Props()))
            {
                station.Receive("[RC1] F:6 0 3 >");

                // The POM answer names loco 3, so the row holding loco 3 (from F:6) lights up pale
                // green and the other row does not. The POM labels show the loco and the value.
                station.Receive("[RC1] POM:3 CV 1 = 3");

                Assert.Equal(Color.PaleGreen, Label(monitor, "RC1_2_ID").BackColor);
                Assert.NotEqual(Color.PaleGreen, Label(monitor, "RC1_1_ID").BackColor);
                Assert.Equal("3", Label(monitor, "POM_Loco_label").Text);
                Assert.Equal("3", Label(monitor, "POM_Value_label").Text);
            }
        }

        [Fact]
        public void Refresh_QueriesEachEnabledAddressOnce()
        {
            CommandStation station = Ui.NewStation();
            station.rc.Inputs[2].BlockEnabled = false;
            station.rc.Global.FeedBackEnabled = false;
            using (Monitor_Props monitor = Ui.Show(new Monitor_Props()))
            {
                int mark = Ui.Mark;

                // Gives 32 distinct queries with none for F:2 or F:33. The disabled block of input
                // 2 shows dashes, and the global block label shows 33.
                Ui.Get<Button>(monitor, "RefreshMonitor").PerformClick();

                string[] queries = Ui.LogSince(mark).Where(l => l.StartsWith("[DEM] DR.Q:F:")).ToArray();
                Assert.Equal(32, queries.Length);
                Assert.Equal(32, queries.Distinct().Count());
                Assert.DoesNotContain("[DEM] DR.Q:F:2", queries);
                Assert.DoesNotContain("[DEM] DR.Q:F:33", queries);
                Assert.Equal("------", Label(monitor, "RC0_2_BL").Text);
                Assert.Equal("33", Label(monitor, "RCG_BL").Text);
            }
        }

        [Fact]
        public void UnpluggingTheUnit_ClearsTheMonitor_OtherDevicesDoNot()
        {
            CommandStation station = Ui.NewStation();
            using (Monitor_Props monitor = Ui.Show(new Monitor_Props()))
            {
                station.Receive("[RC1] F:5 0 3 >");

                // Unplugging another unit type leaves the monitor as it is; only DR5088 clears the
                // texts, colors and locos.
                station.USBDisconnect("DR5022");
                Assert.Equal("►3", Label(monitor, "RC1_1_TX").Text);

                station.USBDisconnect("DR5088");
                Assert.Equal("", Label(monitor, "RC1_1_TX").Text);
                Assert.Equal(Color.RoyalBlue, Label(monitor, "RC1_1_BL").BackColor);
                Assert.Empty(Locos(monitor, 5));

                // Two units plugged in and none chosen yet: the one unplugged is handled as the
                // removal of a unit not in use, as WMI's removal event does, which clears it too.
                station.Receive("[RC1] F:5 0 3 >");
                using (USB_Props usb = new USB_Props())
                {
                    Ui.Get<ComboBox>(usb, "DR5000_Combo").Items.AddRange(new object[] { "00012345", "00054321" });
                    // The ID ends in the second serial in the list.
                    string unit = @"USB\VID_03EB&PID_245B\00054321";
                    // Ui.Call returns the called method's result, which is cast to bool here;
                    // DisconnectOtherDevID runs only if DisconnectOwnDevID returned false.
                    if (!(bool)Ui.Call(usb, "DisconnectOwnDevID", unit)) Ui.Call(usb, "DisconnectOtherDevID", unit);
                }
                Assert.Equal("", Label(monitor, "RC1_1_TX").Text);
            }
        }
    }
}
