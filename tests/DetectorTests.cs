/*
 * Tests the detector windows and the LocoNet window in demo mode. Each change goes through
 * Ui.Edit, because PropertyForm counts only a change in a focused control of a shown window, and
 * Apply sends only when the window is dirty. The command that Apply writes is then read back from
 * the log.
 */
using System.Linq;
using System.Windows.Forms;
using DR5000;
using Xunit;

namespace DR5088.Tests
{
    public class DetectorTests
    {
        [Fact]
        public void InputsWindow_AppliesItsOwnRowsKeysOnly()
        {
            CommandStation station = Ui.NewStation();
            // This window holds inputs 8 to 15, as the keys BA8 to FE15 in the sent line show.
            using (Detector_Props inputs = Ui.Show(new Detector_Props(8, 8, "9-16")))
            {
                GroupBox rows = Ui.Get<GroupBox>(inputs, "MainGroup");
                NumericUpDown block = rows.Controls.OfType<NumericUpDown>().First();
                // The first number box is input 8's block address and the second check box is its
                // feedback switch; they go out as BA8 and FE8.
                CheckBox feedback = rows.Controls.OfType<CheckBox>().ElementAt(1);
                Ui.Edit(block, () => block.Value = 200);
                Ui.Edit(feedback, () => feedback.Checked = false);
                int mark = Ui.Mark;

                Ui.Get<Button>(inputs, "Apply_Button").PerformClick();

                string sent = Ui.LogSince(mark).Single();
                Assert.StartsWith("[DEM] DR.C:RC BA8 200 BE8 1 FA8 25 FE8 0 BA9 10 BE9 1 FA9 26 FE9 1 ", sent);
                Assert.EndsWith(" BA15 16 BE15 1 FA15 32 FE15 1", sent);
                // The prefix and the command word come first, then 8 inputs with 4 keys each,
                // every key followed by its value: 2 + 64 = 66 tokens, so no other row's keys are
                // sent.
                Assert.Equal(2 + 8 * 4 * 2, sent.Split(' ').Length);
                Assert.Equal(200, station.rc.Inputs[8].BlockAddress);
                Assert.False(station.rc.Inputs[8].FeedBackEnabled);
            }
        }

        [Fact]
        public void GlobalWindow_EditsTheGlobalInput()
        {
            CommandStation station = Ui.NewStation();
            using (Detector_Props global = Ui.Show(new Detector_Props(station.rc.Global, "Global")))
            {
                NumericUpDown block = Ui.Get<GroupBox>(global, "MainGroup").Controls.OfType<NumericUpDown>().First();
                Ui.Edit(block, () => block.Value = 40);
                int mark = Ui.Mark;

                Ui.Get<Button>(global, "Apply_Button").PerformClick();

                Assert.Equal(40, station.rc.Global.BlockAddress);
                // The global input uses the same four keys, with G in place of the index.
                Assert.Equal(new[] { "[DEM] DR.C:RC BAG 40 BEG 1 FAG 34 FEG 1" }, Ui.LogSince(mark));
            }
        }

        [Fact]
        public void LocoNetApply_SendsRailComReporting_AndTheModuleWindowFollows()
        {
            CommandStation station = Ui.NewStation();
            int mark = Ui.Mark;
            using (LNET_Props lnet = Ui.Show(new LNET_Props()))
            using (Module_Props module = Ui.Show(new Module_Props()))
            {
                ComboBox reporting = Ui.Get<ComboBox>(lnet, "RailComReport");
                Ui.Edit(reporting, () => reporting.SelectedIndex = 1);

                Ui.Get<Button>(lnet, "Apply_Button").PerformClick();

                // The LocoNet settings query goes out when the window opens, and Apply then sends
                // RR 1 for the second entry of the reporting list.
                Assert.Equal(new[] { "[DEM] DR.Q:C:LN", "[DEM] DR.C:LN RR 1" }, Ui.LogSince(mark).Where(l => l.Contains(":LN")));
                // The module window's ReportContainer follows the LocoNet reporting when the
                // window is activated; Ui.Call invokes the protected OnActivated to trigger that.
                Ui.Call(module, "OnActivated", System.EventArgs.Empty);
                Assert.True(Ui.Get<CheckBox>(module, "ReportContainer").Enabled);

                station.Receive("DR.C:LN RR 0");
                // A received LN line moves the reporting list back without any Apply.
                Assert.Equal(0, reporting.SelectedIndex);
                Ui.Call(module, "OnActivated", System.EventArgs.Empty);
                Assert.False(Ui.Get<CheckBox>(module, "ReportContainer").Enabled);
            }
        }
    }
}
