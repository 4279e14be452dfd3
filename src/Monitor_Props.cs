/*
 * Shows live block and occupancy reports for 16 RC inputs plus one global input, and can read one
 * CV from a loco by programming on the main when it leaves a block. The constructor links each
 * input index 0–16 to its four labels and to an Input tracker, and then subscribes to
 * CommandStation events. Instance_FeedbackChanged matches each report against every input's
 * configured address minus one, recolours and relabels that input, records which locos it holds,
 * and restarts the input's 3-second timer so Timer_Tick can settle the display. ReadPOM sends a CV
 * query and starts a 5-second timeout. Instance_ProgStatus shows the reply, or
 * POM_TimeoutTimer_Tick shows FAIL, and either one starts the 4-second clear timer. The
 * dictionaries and inputs must be filled before Clear, SetAddresses or any handler runs, because
 * all of them index these by position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using DR5000.Helpers;

namespace DR5000
{
    public partial class Monitor_Props : PropertyForm
    {
        /// <summary>
        /// One tracker per input. Indexes 0–15 are the sections and 16 is the global input. All 17
        /// are created only outside design mode, so the elements stay null in the designer.
        /// </summary>
        private Input[] inputs = new Input[17];

        /// <summary>
        /// The four label maps share one key scheme: RC0 slots are 0–3, RC1 slots 4–7, RC2 slots
        /// 8–11, RC3 slots 12–15, and the global input is 16. Handlers index them directly, so an
        /// unknown key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, Label> BlockAddressLabels = new Dictionary<int, Label>();
        private Dictionary<int, Label> BlockTextLabels = new Dictionary<int, Label>();
        private Dictionary<int, Label> FeedbackLabels = new Dictionary<int, Label>();
        private Dictionary<int, Label> IndexLabels = new Dictionary<int, Label>();

        /// <summary>
        /// Maps a bus tag, as received by Instance_ProgStatus, to the input indexes on that bus, so
        /// a POM reply highlights only that bus's index labels.
        /// </summary>
        private Dictionary<string, List<int>> BusIndexes = new Dictionary<string, List<int>>();

        public Monitor_Props()
            : base()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                for (int i = 0; i < 17; i++)
                    inputs[i] = new Input(this, i);

                BlockAddressLabels.Add(0, RC0_0_BL);
                BlockAddressLabels.Add(1, RC0_1_BL);
                BlockAddressLabels.Add(2, RC0_2_BL);
                BlockAddressLabels.Add(3, RC0_3_BL);
                BlockAddressLabels.Add(4, RC1_0_BL);
                BlockAddressLabels.Add(5, RC1_1_BL);
                BlockAddressLabels.Add(6, RC1_2_BL);
                BlockAddressLabels.Add(7, RC1_3_BL);
                BlockAddressLabels.Add(8, RC2_0_BL);
                BlockAddressLabels.Add(9, RC2_1_BL);
                BlockAddressLabels.Add(10, RC2_2_BL);
                BlockAddressLabels.Add(11, RC2_3_BL);
                BlockAddressLabels.Add(12, RC3_0_BL);
                BlockAddressLabels.Add(13, RC3_1_BL);
                BlockAddressLabels.Add(14, RC3_2_BL);
                BlockAddressLabels.Add(15, RC3_3_BL);
                BlockAddressLabels.Add(16, RCG_BL);

                BlockTextLabels.Add(0, RC0_0_TX);
                BlockTextLabels.Add(1, RC0_1_TX);
                BlockTextLabels.Add(2, RC0_2_TX);
                BlockTextLabels.Add(3, RC0_3_TX);
                BlockTextLabels.Add(4, RC1_0_TX);
                BlockTextLabels.Add(5, RC1_1_TX);
                BlockTextLabels.Add(6, RC1_2_TX);
                BlockTextLabels.Add(7, RC1_3_TX);
                BlockTextLabels.Add(8, RC2_0_TX);
                BlockTextLabels.Add(9, RC2_1_TX);
                BlockTextLabels.Add(10, RC2_2_TX);
                BlockTextLabels.Add(11, RC2_3_TX);
                BlockTextLabels.Add(12, RC3_0_TX);
                BlockTextLabels.Add(13, RC3_1_TX);
                BlockTextLabels.Add(14, RC3_2_TX);
                BlockTextLabels.Add(15, RC3_3_TX);
                BlockTextLabels.Add(16, RCG_TX);

                FeedbackLabels.Add(0, RC0_0_FB);
                FeedbackLabels.Add(1, RC0_1_FB);
                FeedbackLabels.Add(2, RC0_2_FB);
                FeedbackLabels.Add(3, RC0_3_FB);
                FeedbackLabels.Add(4, RC1_0_FB);
                FeedbackLabels.Add(5, RC1_1_FB);
                FeedbackLabels.Add(6, RC1_2_FB);
                FeedbackLabels.Add(7, RC1_3_FB);
                FeedbackLabels.Add(8, RC2_0_FB);
                FeedbackLabels.Add(9, RC2_1_FB);
                FeedbackLabels.Add(10, RC2_2_FB);
                FeedbackLabels.Add(11, RC2_3_FB);
                FeedbackLabels.Add(12, RC3_0_FB);
                FeedbackLabels.Add(13, RC3_1_FB);
                FeedbackLabels.Add(14, RC3_2_FB);
                FeedbackLabels.Add(15, RC3_3_FB);
                FeedbackLabels.Add(16, RCG_FB);

                IndexLabels.Add(0, RC0_0_ID);
                IndexLabels.Add(1, RC0_1_ID);
                IndexLabels.Add(2, RC0_2_ID);
                IndexLabels.Add(3, RC0_3_ID);
                IndexLabels.Add(4, RC1_0_ID);
                IndexLabels.Add(5, RC1_1_ID);
                IndexLabels.Add(6, RC1_2_ID);
                IndexLabels.Add(7, RC1_3_ID);
                IndexLabels.Add(8, RC2_0_ID);
                IndexLabels.Add(9, RC2_1_ID);
                IndexLabels.Add(10, RC2_2_ID);
                IndexLabels.Add(11, RC2_3_ID);
                IndexLabels.Add(12, RC3_0_ID);
                IndexLabels.Add(13, RC3_1_ID);
                IndexLabels.Add(14, RC3_2_ID);
                IndexLabels.Add(15, RC3_3_ID);
                IndexLabels.Add(16, RCG_ID);

                BusIndexes.Add("[RC0]", new List<int>(new int[] { 0, 1, 2, 3 }));
                BusIndexes.Add("[RC1]", new List<int>(new int[] { 4, 5, 6, 7 }));
                BusIndexes.Add("[RC2]", new List<int>(new int[] { 8, 9, 10, 11 }));
                BusIndexes.Add("[RC3]", new List<int>(new int[] { 12, 13, 14, 15 }));
                BusIndexes.Add("[RCG]", new List<int>(new int[] { 16 }));

                // This runs only after every map and tracker is filled, because Clear indexes all
                // of them for keys 0–16.
                Clear();

            }

            // Events from the shared CommandStation instance. Only the USB handlers below check
            // InvokeRequired before touching controls.
            CommandStation.Instance.FeedbackChanged += new CommandStation.FeedbackEventHandler(Instance_FeedbackChanged);
            CommandStation.Instance.RailComConfigChanged += new CommandStation.RailComConfigEventHandler(Instance_RailComConfigChanged);
            CommandStation.Instance.USBConnected += new CommandStation.USBConnectEventHandler(Instance_USBConnected);
            CommandStation.Instance.USBDisconnected += new CommandStation.USBConnectEventHandler(Instance_USBDisconnected);
            CommandStation.Instance.ProgStatus += new CommandStation.ProgStatusHandler(Instance_ProgStatus);
        }

        /// <summary>
        /// Queries each enabled block and feedback address of the 16 inputs and the global input.
        /// The address sent is the configured one minus one, which is the numbering the feedback
        /// handler compares against: block address 12 is sent as "DR.Q:F:11". A 20 ms delay follows
        /// each write.
        /// </summary>
        private void ForceReport()
        {
                for (int i = 0; i < 16; i++)
                {
                    if (CommandStation.Instance.rc.Inputs[i].BlockEnabled == true)
                    {
                        CommandStation.Instance.WriteCOMPort("DR.Q:F:" + (CommandStation.Instance.rc.Inputs[i].BlockAddress - 1), "[DEM]");
                        CommandStation.Delay(20);
                    }

                    if (CommandStation.Instance.rc.Inputs[i].FeedBackEnabled == true)
                    {
                        CommandStation.Instance.WriteCOMPort("DR.Q:F:" + (CommandStation.Instance.rc.Inputs[i].FeedBackAddress - 1), "[DEM]");
                        CommandStation.Delay(20);
                    }
                }

                if (CommandStation.Instance.rc.Global.BlockEnabled == true)
                {
                    CommandStation.Instance.WriteCOMPort("DR.Q:F:" + (CommandStation.Instance.rc.Global.BlockAddress - 1), "[DEM]");
                    CommandStation.Delay(20);
                }

                if (CommandStation.Instance.rc.Global.FeedBackEnabled == true)
                {
                    CommandStation.Instance.WriteCOMPort("DR.Q:F:" + (CommandStation.Instance.rc.Global.FeedBackAddress - 1), "[DEM]");
                    CommandStation.Delay(20);
                }
        }


        /// <summary>
        /// Reacts only when the device is "DR5088". It moves to the UI thread when needed and
        /// queries only while the form is visible.
        /// </summary>
        void Instance_USBConnected(string device)
        {
            if (device == "DR5088")
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (this.Visible)
                        {
                            ForceReport();
                        }
                    }));
                else
                {
                    if (this.Visible)
                        ForceReport();
                }
            }
        }

        /// <summary>
        /// A disconnect clears the whole display whether or not the form is visible.
        /// </summary>
        void Instance_USBDisconnected(string device)
        {
            if (device == "DR5088")
            {
                if (this.InvokeRequired)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Clear();
                    }));
                else
                {
                    Clear();
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Restores the settings that the two change handlers save as strings, with "False" and
            // "1" as defaults. Assigning these values fires CheckedChanged and ValueChanged, which
            // write them back and set the enabled state of the POM controls. A stored CV outside
            // 1–1024 makes NumericUpDown throw.
            POM_CheckBox.Checked = bool.Parse(Program.DR5000Key.GetValue("Monitor/ReadPOM", "False") as string);
            CV_NumericUpDown.Value = int.Parse(Program.DR5000Key.GetValue("Monitor/CV", "1") as string);
        }

        /// <summary>
        /// Sends the RC configuration query and nothing else. The address labels change only when
        /// SetAddresses runs from RailComConfigChanged or from the refresh button.
        /// </summary>
        public override void LoadFromDR5000()
        {
            CommandStation.Instance.WriteCOMPort("DR.Q:C:RC", "[DEM]");
        }

        private void Instance_RailComConfigChanged()
        {
            SetAddresses();
        }

        /// <summary>
        /// One loco seen in a block. Any direction other than '&gt;' prints as a left arrow: (3,
        /// '&lt;') becomes "◄3".
        /// </summary>
        private class Loco
        {
            public int address;
            public char direction;
            public Loco(int addr, char dir)
            {
                address = addr;
                direction = dir;
            }

            public override string ToString()
            {
                return (direction == '>' ? "►" : "◄") + address.ToString();
            }
        }

        /// <summary>
        /// Per-input state. locos holds the locos believed to be in the block, keyed by address.
        /// The 3000 ms timer fires after reports stop arriving and rebuilds the block display from
        /// that state.
        /// </summary>
        private class Input
        {
            public int index;
            public Monitor_Props props;
            public Dictionary<int, Loco> locos = new Dictionary<int, Loco>(4);
            public System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 3000, Enabled = false };

            public Input(Monitor_Props prp, int idx)
            {
                index = idx;
                props = prp;

                timer.Tick += new EventHandler(Timer_Tick);
            }

            /// <summary>
            /// Runs about 3 s after the last report for this input. It resets the block colour,
            /// forgets all locos unless the feedback label is red (occupied), and rewrites the text
            /// from whatever locos remain.
            /// </summary>
            void Timer_Tick(object sender, EventArgs e)
            {
                // stop the timer
                timer.Stop();
                timer.Enabled = false;

                // clear the block address
                props.BlockAddressLabels[index].BackColor = Color.RoyalBlue;

                // if either the feedback color is green or completely empty
                if (props.FeedbackLabels[index].BackColor == Color.Green || props.FeedbackLabels[index].BackColor == Color.RoyalBlue)
                    // remove all locos
                    Clear();

                // update the text label
                string text = string.Empty;
                // Each entry adds a trailing space, so "►3 ◄5 " is a normal result.
                foreach (Loco loco in locos.Values)
                    text += loco.ToString() + " ";

                // if there are no loco but the feedback indicates a loco
                if (string.IsNullOrEmpty(text) && props.FeedbackLabels[index].BackColor == Color.Red)
                    text = " ■ ????";

                // Works for the global input too, because key 16 of each label map holds the RCG
                // labels.
                props.BlockTextLabels[index].Text = text;

            }

            public void StartTimer()
            {
                timer.Enabled = true;
                // Stop followed by Start restarts the full 3000 ms countdown, so each new report
                // postpones the tick.
                timer.Stop(); // this is necessary in order to reset the timer
                timer.Start();
            }

            public void Clear()
            {
                // Resets only the tracker. The labels are reset by the form's own Clear.
                locos.Clear();
                timer.Enabled = false;
            }
        }

        /// <summary>
        /// A report with a non-zero address and a non-space polarity is a RailCom block report;
        /// anything else is a plain occupancy report. State Off means arrival or occupied (red),
        /// and On means departure or free (green). The loop does not stop at the first match, so
        /// every input that shares the reported address is updated.
        /// </summary>
        void Instance_FeedbackChanged(string sender, int feedback, OnOff state, ContactSet.BUS_t bus, int address, char polarity)
        {
            // if this is for the DR5000 communications bus
            if (bus == ContactSet.BUS_t.RC)
            {
                // if this is a RailCom feedback
                if (address != 0 && polarity != ' ')
                {
                    Color color = state == OnOff.Off ? Color.Red : Color.Green;
                    string text;

                    // for each of the 16 sections
                    for (int i = 0; i < 16; i++)
                    {
                        // get the RC input in question
                        RC_Input RCInput = CommandStation.Instance.rc.Inputs[i];

                        // if the feedback address matches the block address of the input
                        if (feedback == RCInput.BlockAddress - 1)
                        {
                            // The text starts with the reporting loco, followed by the others
                            // already held after that loco is removed. For example, if the block
                            // holds 3 and 5 and loco 5 arrives with '>', the text is "►5" plus
                            // loco 3, and 5 is then added back. If 5 departs instead, it still
                            // appears in the text but is not re-added.
                            text = new Loco(address, polarity).ToString();
                            // if the loco exists, remove it
                            if (inputs[i].locos.ContainsKey(address))
                                inputs[i].locos.Remove(address);

                            // add to the text what locos are in the block currently
                            if (inputs[i].locos.Count != 0)
                                foreach (Loco loco in inputs[i].locos.Values)
                                    text += " " + loco.ToString();

                            // if this is an arrival, mark the loco in the block
                            if (state == OnOff.Off && (!inputs[i].locos.ContainsKey(address)))
                                inputs[i].locos.Add(address, new Loco(address, polarity));

                            // start the timer, if necessary
                            inputs[i].StartTimer();

                            // update the label color and text
                            BlockAddressLabels[i].BackColor = color;
                            // The departing loco stays in this text until Timer_Tick rebuilds the
                            // text from locos alone.
                            BlockTextLabels[i].Text = text;

                            // if this is a departure, read the value of a given CV
                            if (state == OnOff.On)
                                ReadPOM(address);
                        }
                    }

                    // if the feedback address matches the block address of the input
                    if (feedback == CommandStation.Instance.rc.Global.BlockAddress - 1)
                    {
                        // The same steps for the global input, using inputs[16] and the RCG
                        // labels.
                        text = new Loco(address, polarity).ToString();
                        // if the loco exists, remove it
                        if (inputs[16].locos.ContainsKey(address))
                            inputs[16].locos.Remove(address);

                        // add to the text what locos are in the block currently
                        if (inputs[16].locos.Count != 0)
                            foreach (Loco loco in inputs[16].locos.Values)
                                text += " " + loco.ToString();

                        // if this is an arrival, mark the loco in the block
                        if (state == OnOff.Off && (!inputs[16].locos.ContainsKey(address)))
                            inputs[16].locos.Add(address, new Loco(address, polarity));

                        // start the timer, if necessary
                        inputs[16].StartTimer();

                        // update the label color and text
                        RCG_BL.BackColor = color;
                        RCG_TX.Text = text;

                        // if this is a departure, read the value of a given CV
                        if (state == OnOff.On)
                            ReadPOM(address);
                    }
                }
                // otherwise, this is a plain occupancy feedback
                else
                {
                    // Occupancy reports only colour the feedback label. They still restart the
                    // timer so that Timer_Tick re-checks the block text against the new colour.
                    Color color = state == OnOff.Off ? Color.Red : Color.Green;

                    // for each of the 16 sections
                    for (int i = 0; i < 16; i++)
                    {
                        // get the RC input in question
                        RC_Input RCInput = CommandStation.Instance.rc.Inputs[i];

                        // if the feedback address matches the feedback address of the input
                        if (feedback == RCInput.FeedBackAddress - 1)
                        {
                            // start the timer, if necessary
                            inputs[i].StartTimer();

                            FeedbackLabels[i].BackColor = color;
                        }
                    }

                    // if the feedback address matches the feedback address of the global input
                    if (feedback == CommandStation.Instance.rc.Global.FeedBackAddress - 1)
                    {
                        // start the timer, if necessary
                        inputs[16].StartTimer();

                        RCG_FB.BackColor = color;
                    }
                }

            }

        }

        /// <summary>
        /// Resets all 17 inputs to RoyalBlue and "------". Block_Click treats that text as "no
        /// address", and Timer_Tick treats RoyalBlue as "no report". The index labels are not
        /// touched here.
        /// </summary>
        private void Clear()
        {
            for (int i = 0; i < 16; i++)
            {
                FeedbackLabels[i].BackColor = Color.RoyalBlue;
                BlockAddressLabels[i].BackColor = Color.RoyalBlue;
                FeedbackLabels[i].Text = "------";
                BlockAddressLabels[i].Text = "------";
                BlockTextLabels[i].Text = string.Empty;

                // inputs holds null elements in design mode, so calling Clear on a tracker there
                // would throw.
                if (!this.DesignMode)
                    inputs[i].Clear();
            }

            if (!this.DesignMode)
                inputs[16].Clear();

            RCG_FB.BackColor = RCG_BL.BackColor = Color.RoyalBlue;
            RCG_FB.Text = RCG_BL.Text = "------";
            RCG_TX.Text = string.Empty;
                
        }

        /// <summary>
        /// Clear wipes the old state, SetAddresses refills the address texts from the current
        /// configuration, and ForceReport then asks for fresh reports that repaint the colours.
        /// </summary>
        private void RefreshMonitor_Click(object sender, EventArgs e)
        {
            Clear();
            SetAddresses();

            // Force addressees to report
            ForceReport();
                
        }

        /// <summary>
        /// Shows each configured one-based address, or "------" when that input is disabled. Only
        /// the text changes; the colours are left as they are.
        /// </summary>
        private void SetAddresses()
        {
            string notset = "------";

            for (int i = 0; i < 16; i++)
            {
                FeedbackLabels[i].Text = CommandStation.Instance.rc.Inputs[i].FeedBackEnabled ? CommandStation.Instance.rc.Inputs[i].FeedBackAddress.ToString() : notset;
                BlockAddressLabels[i].Text = CommandStation.Instance.rc.Inputs[i].BlockEnabled ? CommandStation.Instance.rc.Inputs[i].BlockAddress.ToString() : notset;
            }

            RCG_FB.Text = CommandStation.Instance.rc.Global.FeedBackEnabled ? CommandStation.Instance.rc.Global.FeedBackAddress.ToString() : notset;
            RCG_BL.Text = CommandStation.Instance.rc.Global.BlockEnabled ? CommandStation.Instance.rc.Global.BlockAddress.ToString() : notset;
        }

        /// <summary>
        /// Runs on departures only when the checkbox is on. Loco 3 with CV 29 sends "DR.Q:X:POM:3
        /// CV 29". If no RC ProgStatus arrives within 5000 ms, the timeout tick marks the result as
        /// FAIL.
        /// </summary>
        private void ReadPOM(int address)
        {
            // if we are to read the CV value
            if (POM_CheckBox.Checked)
            {
                // show the address being read
                POM_Loco_label.Text = address.ToString();
                POM_Value_label.Text = "---";

                CommandStation.Instance.WriteCOMPort("DR.Q:X:POM:" + address + " CV " + CV_NumericUpDown.Value, "[DEM]");

                // start timeout timer
                POM_TimeoutTimer.Enabled = true;
                POM_TimeoutTimer.Start();
            }
        }

        private void POM_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The POM controls are enabled and coloured only while reading is switched on.
            POM_Loco_label.Enabled = CV_NumericUpDown.Enabled = POM_Value_label.Enabled = POM_CheckBox.Checked;

            POM_Loco_label.BackColor = POM_Value_label.BackColor = POM_CheckBox.Checked ? Color.PowderBlue : System.Drawing.SystemColors.Control;

            // Saved as "True" or "False", which is what OnLoad parses back.
            Program.DR5000Key.SetValue("Monitor/ReadPOM", POM_CheckBox.Checked.ToString());
        }

        private void CV_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Program.DR5000Key.SetValue("Monitor/CV", CV_NumericUpDown.Value.ToString());
        }

        /// <summary>
        /// Handles only buses whose tag starts with "[RC". BusIndexes[bus] throws for a tag other
        /// than its five keys. The handler highlights the index labels of the inputs on that bus
        /// that hold the programmed loco, or all of that bus's index labels if none of them hold
        /// it.
        /// </summary>
        private void Instance_ProgStatus(string bus, string log)
        {
            if (bus.StartsWith("[RC"))
            {
                POM_Loco_label.Text = CommandStation.Instance.prg.ProgAddress.ToString();
                POM_Value_label.Text = CommandStation.Instance.prg.ProgValue.ToString();

                POM_Value_label.BackColor = POM_Loco_label.BackColor = Color.PaleGreen;

                bool found = false;
                foreach (int index in BusIndexes[bus])
                {
                    if (inputs[index].locos.ContainsKey(CommandStation.Instance.prg.ProgAddress))
                    {
                        IndexLabels[index].BackColor = Color.PaleGreen;
                        found = true;
                    }
                }

                if (!found)
                {
                    foreach (int index in BusIndexes[bus])
                        IndexLabels[index].BackColor = Color.PaleGreen;
                }

                // Stopping the timeout here keeps its tick from overwriting a real result with
                // FAIL.
                POM_TimeoutTimer.Stop();
                POM_TimeoutTimer.Enabled = false;

                // The result stays on screen for 4000 ms before POM_ClearTimer_Tick resets it.
                POM_ClearTimer.Enabled = true;
                POM_ClearTimer.Start();
                
            }
        }

        /// <summary>
        /// Resets every index label to White and returns the POM labels to their placeholders.
        /// </summary>
        private void POM_ClearTimer_Tick(object sender, EventArgs e)
        {
            POM_ClearTimer.Stop();
            POM_ClearTimer.Enabled = false;

            foreach (Label lbl in IndexLabels.Values)
                lbl.BackColor = Color.White;

            POM_Value_label.BackColor = POM_Loco_label.BackColor = Color.PowderBlue;
            POM_Loco_label.Text = "------";
            POM_Value_label.Text = "????";
        }

        /// <summary>
        /// No reply arrived in time, so the labels turn pink and show FAIL until the clear timer
        /// resets them.
        /// </summary>
        private void POM_TimeoutTimer_Tick(object sender, EventArgs e)
        {
            POM_TimeoutTimer.Stop();
            POM_TimeoutTimer.Enabled = false;

            POM_Value_label.BackColor = POM_Loco_label.BackColor = Color.LightPink;
            POM_Value_label.Text = "FAIL";

            POM_ClearTimer.Enabled = true;
            POM_ClearTimer.Start();
        }

        /// <summary>
        /// Clicking an FB or BL label queries that input's address. In this form the label text is
        /// set only by SetAddresses (a number) and Clear ("------"). The number is sent minus one,
        /// the same numbering ForceReport uses.
        /// </summary>
        private void Block_Click(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            if (lbl != null && lbl.Text != "------")
            {
                CommandStation.Instance.WriteCOMPort("DR.Q:F:" + (int.Parse(lbl.Text) - 1), "[DEM]");
            }
        }
    }
}
