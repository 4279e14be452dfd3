/*
 * Tests the module window and the windows that go with it in demo mode, where every sent command
 * shows up in the log behind [DEM]. The tests cover Apply building its two RC commands, which
 * changes make the window dirty, and controls enabled by others. They also cover settings export
 * and import, the log window, the script panel and the language list.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DR5000;
using Xunit;

namespace DR5088.Tests
{
    public class ModuleTests
    {
        static Module_Props ShowModule()
        {
            Module_Props module = Ui.Show(new Module_Props());
            module.log.Dispose();
            return module;
        }

        [Fact]
        public void Apply_SendsTheTwoCommandsFromTheWindowsValues()
        {
            Ui.NewStation();
            using (Module_Props module = ShowModule())
            {
                NumericUpDown number = Ui.Get<NumericUpDown>(module, "ModuleNumber");
                NumericUpDown mux = Ui.Get<NumericUpDown>(module, "MuxTime");
                CheckBox speed = Ui.Get<CheckBox>(module, "ReportSpeed");
                Ui.Edit(number, () => number.Value = 5);
                Ui.Edit(speed, () => speed.Checked = true);
                Ui.Edit(mux, () => mux.Value = 40);
                int mark = Ui.Mark;

                Ui.Get<Button>(module, "Apply_Button").PerformClick();

                // The first command carries the module number and the switches as 0 or 1, with MO
                // 5 and RS 1 coming from the edits. The second carries the counts and times, with
                // MT 40 coming from the edit; every other value is what the window already showed.
                Assert.Equal(new[]
                {
                    "[DEM] DR.C:RC MO 5 RO 0 7D 0 RX 0 RS 1 RQ 0 RC 0 LD 0 C2 0",
                    "[DEM] DR.C:RC DC 31 PC 7 PD 100 MT 40 RD 100 QS 10 QD 5 SD 3",
                }, Ui.LogSince(mark));
                // ApplyForm clears IsDirty after sending.
                Assert.False(module.IsDirty);
            }
        }

        [Fact]
        public void OnlyTheUsersChangesMakeTheWindowDirty_NotDirtyControlsNever()
        {
            CommandStation station = Ui.NewStation();
            using (Module_Props module = ShowModule())
            {
                NumericUpDown number = Ui.Get<NumericUpDown>(module, "ModuleNumber");
                CheckBox logWindow = Ui.Get<CheckBox>(module, "logWindow");

                // A value arriving from the module updates the bound box but leaves the window
                // clean, because no control had the user's focus.
                station.Receive("DR.C:RC MO 9");
                Assert.Equal(9, number.Value);
                Assert.False(module.IsDirty);

                // logWindow is left out of dirty tracking, so even the user's change to it leaves
                // the window clean.
                Ui.Edit(logWindow, () => logWindow.Checked = !logWindow.Checked);
                Assert.False(module.IsDirty);

                Ui.Edit(number, () => number.Value = 4);
                Assert.True(module.IsDirty);
            }
        }

        [Fact]
        public void Thresholds_FollowTheirReporting_AndContainerFollowsLocoNet()
        {
            CommandStation station = Ui.NewStation();
            using (Module_Props module = ShowModule())
            {
                CheckBox qos = Ui.Get<CheckBox>(module, "ReportQoS");
                CheckBox container = Ui.Get<CheckBox>(module, "ReportContainer");
                // The QoS thresholds are usable only while QoS reporting is checked.
                Ui.Edit(qos, () => qos.Checked = true);
                Assert.True(Ui.Get<NumericUpDown>(module, "SuppressQoS").Enabled);
                Ui.Edit(qos, () => qos.Checked = false);
                Assert.False(Ui.Get<NumericUpDown>(module, "DeltaQoS").Enabled);

                station.rc.ReportContainer = true;
                station.lnet.RailComReport = RailcomReporting.OFF;
                // With LocoNet RailCom reporting off, activation clears and disables
                // ReportContainer even though the station has it set, and that makes the window
                // dirty.
                Ui.Call(module, "OnActivated", EventArgs.Empty);
                Assert.False(container.Checked);
                Assert.False(container.Enabled);
                Assert.True(module.IsDirty);

                station.lnet.RailComReport = RailcomReporting.ON;
                Ui.Call(module, "OnActivated", EventArgs.Empty);
                Assert.True(container.Enabled);
            }
        }

        [Fact]
        public void ExportThenImport_RestoresTheSettingsOnTheDeviceAndInTheWindows()
        {
            CommandStation station = Ui.NewStation();
            DR5000_Main main = Ui.Show(new DR5000_Main());
            string file = Path.GetTempFileName(), other = Path.GetTempFileName();
            station.rc.ModuleNumber = 12;
            station.rc.Inputs[3].BlockAddress = 77;
            station.lnet.RailComReport = RailcomReporting.ON;
            // The export takes 12, 77 and ON. The in-memory values are then changed so that the
            // import has something to restore.
            Assert.True(main.ExportSettings(false, file));
            station.rc.ModuleNumber = 2;
            station.rc.Inputs[3].BlockAddress = 4;
            station.lnet.RailComReport = RailcomReporting.OFF;
            int mark = Ui.Mark;

            Assert.True(main.ImportSettings(false, file));

            Assert.Equal(12, station.rc.ModuleNumber);
            Assert.Equal(77, station.rc.Inputs[3].BlockAddress);
            Assert.Equal(RailcomReporting.ON, station.lnet.RailComReport);
            string[] sent = Ui.LogSince(mark);
            // The import sends the restored values: MO 12 in the first RC line, BA3 77 in the
            // block-address line, and RR 1 for LocoNet. The module window shows 12 as well.
            Assert.Contains(sent, line => line.StartsWith("[DEM] DR.C:RC MO 12 "));
            Assert.Contains(sent, line => line.StartsWith("[DEM] DR.C:RC BA0 ") && line.Contains(" BA3 77 "));
            Assert.Contains("[DEM] DR.C:LN RR 1", sent);
            Module_Props module = (Module_Props)Ui.Get<HoverLabel>(main, "moduleLabel").ClickForm;
            Assert.Equal(12, Ui.Get<NumericUpDown>(module, "ModuleNumber").Value);

            // A file holding only a module number is refused and changes nothing.
            File.WriteAllText(other, "<settings><ModuleNumber>3</ModuleNumber></settings>");
            Assert.False(main.ImportSettings(false, other));
            Assert.Equal(12, station.rc.ModuleNumber);
            Ui.Close(main);
            File.Delete(file);
            File.Delete(other);
        }

        [Fact]
        public void LogWindow_ShowsLinesFromAnyThread_AndThoseBeforeIt()
        {
            CommandStation station = Ui.NewStation();
            station.Log("before the window");
            using (Logging_Props log = Ui.Show(new Logging_Props()))
            {
                // The log call comes from a thread other than the window's. WaitFor allows for the
                // line to appear later, and the line logged before the window opened must come
                // first.
                Thread other = new Thread(() => station.Log("from another thread"));
                other.Start();
                other.Join();

                TextBox lines = Ui.Get<TextBox>(log, "lines");
                Assert.True(Ui.WaitFor(() => lines.Text.Contains("from another thread")));
                Assert.StartsWith("before the window", lines.Text);
            }
        }

        [Fact]
        public void ScriptPanel_SendsEachLine()
        {
            Ui.NewStation();
            using (Form form = new Form())
            {
                Script_Panel panel = new Script_Panel();
                form.Controls.Add(panel);
                Ui.Show(form);
                // Blank lines are skipped and the rest are trimmed, so these three lines give two
                // commands.
                Ui.Get<TextBox>(panel, "script").Text = "DR.Q:V\r\n\r\n  DR.Q:P  ";
                int mark = Ui.Mark;

                Ui.Get<Button>(panel, "run").PerformClick();

                Assert.Equal(new[] { "[DEM] DR.Q:V", "[DEM] DR.Q:P" }, Ui.LogSince(mark));
            }
        }

        [Fact]
        public void Language_ListsEnglishAndGerman_WithTheCurrentSelected()
        {
            Ui.NewStation();
            // With UI culture de-DE, the list offers the neutral cultures de and en and selects
            // de. The finally block resets the culture so that later tests run in English.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                using (Module_Props module = ShowModule())
                {
                    ComboBox language = Ui.Get<ComboBox>(module, "Language");
                    Assert.Equal(new[] { "de", "en" }, language.Items.Cast<CultureInfo>().Select(c => c.Name).OrderBy(n => n));
                    Assert.Equal("de", ((CultureInfo)language.SelectedItem).Name);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
        }
    }
}
