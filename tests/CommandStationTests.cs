/*
 * Each test builds a fresh CommandStation with Ui.NewStation, pushes one protocol line through
 * Receive or one command through WriteCOMPort, and checks the parsed fields, the events raised and
 * the log. Ui.Mark taken before the step and Ui.LogSince(mark) after it pick out only the log
 * lines that step wrote.
 */
using System.Collections.Generic;
using DR5000;
using DR5000.Helpers;
using Xunit;

namespace DR5088.Tests
{
    public class CommandStationTests
    {
        [Fact]
        public void DemoMode_OnlyLogsCommands()
        {
            CommandStation station = Ui.NewStation();
            int mark = Ui.Mark;

            Assert.True(station.IsDemo);
            // In demo mode WriteCOMPort returns false and only logs the command behind its prefix
            // and a space.
            Assert.False(station.WriteCOMPort("DR.Q:V", "[DEM]"));
            Assert.Equal(new[] { "[DEM] DR.Q:V" }, Ui.LogSince(mark));
        }

        [Fact]
        public void ConfigLine_SetsModuleAndInputKeys()
        {
            CommandStation station = Ui.NewStation();
            int changed = 0;
            station.RailComConfigChanged += () => changed++;

            // MO 3 sets ModuleNumber, RS 1 sets ReportSpeed, BA0 and FE15 reach inputs 0 and 15,
            // and BAG and FEG reach the global input. The unknown pair XX 9 at the end must not
            // spoil the rest, and the whole line raises RailComConfigChanged once.
            station.Receive("DR.C:RC MO 3 RS 1 BA0 40 FE15 0 BAG 50 FEG 0 XX 9");

            Assert.Equal(3, station.rc.ModuleNumber);
            Assert.True(station.rc.ReportSpeed);
            Assert.Equal(40, station.rc.Inputs[0].BlockAddress);
            Assert.False(station.rc.Inputs[15].FeedBackEnabled);
            Assert.Equal(50, station.rc.Global.BlockAddress);
            Assert.False(station.rc.Global.FeedBackEnabled);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void Reports_OccupancyHasNoLoco_RailComHasLocoAndDirection()
        {
            CommandStation station = Ui.NewStation();
            List<string> reports = new List<string>();
            station.FeedbackChanged += (sender, feedback, state, bus, address, polarity) =>
                reports.Add($"{sender} {feedback} {state} {bus} {address} '{polarity}'");

            // An occupancy line without a loco reports address 0 and a blank polarity. State 0
            // arrives as Off and 1 as On, and the bus is RC for both lines.
            station.Receive("[RC2] F:24 0");
            station.Receive("[RCG] F:32 1 1234 <");

            Assert.Equal(new[] { "[RC2] 24 Off RC 0 ' '", "[RCG] 32 On RC 1234 '<'" }, reports);
        }

        [Fact]
        public void PomAnswer_SetsTheResultAndReportsTheBus()
        {
            CommandStation station = Ui.NewStation();
            string status = null;
            station.ProgStatus += (bus, log) => status = bus + "|" + log;

            station.Receive("[RC3] POM:1234 CV 29 = 6");

            Assert.Equal(1234, station.prg.ProgAddress);
            Assert.Equal(6, station.prg.ProgValue);
            Assert.Equal("[RC3]|[RC3] POM:1234 CV 29 = 6", status);
        }

        [Fact]
        public void UnknownLine_IsOnlyLogged()
        {
            CommandStation station = Ui.NewStation();
            bool raised = false;
            station.FeedbackChanged += (sender, feedback, state, bus, address, polarity) => raised = true;
            station.RailComConfigChanged += () => raised = true;
            station.ProgStatus += (bus, log) => raised = true;
            int mark = Ui.Mark;

            // A line that matches no known form raises none of the three events and is logged once
            // behind [RX].
            station.Receive("HELLO WORLD");

            Assert.False(raised);
            Assert.Equal(new[] { "[RX] HELLO WORLD" }, Ui.LogSince(mark));
        }
    }
}
