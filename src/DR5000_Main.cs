/*
 * Runs the main window: a borderless, shaped form whose labels open property forms and whose
 * panels act as status and bus LEDs, with settings kept in the shared CommandStation instance. The
 * constructor registers the form with that instance, binds the window title and serial-number
 * label to its SerialNumber, and restores the saved position. OnLoad then creates the property
 * forms and either opens the saved COM port and sends four queries, or falls back to demo mode. In
 * demo mode the RX timer fires at random intervals and arms the one-shot TX timer, so both LEDs
 * flicker. ExportSettings and ImportSettings move the settings between the device and an XML file.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace DR5000
{
    public class DR5000_Main : Form
    {
        /// <summary>
        /// Size at load time; double-click scaling computes its factors from it, and the second
        /// double-click restores it.
        /// </summary>
        System.Drawing.Size orgSize;
        /// <summary>
        /// Window position saved just before scaling up, restored when scaling back down.
        /// </summary>
        System.Drawing.Point orgLocation;
        /// <summary>
        /// Cursor position in client coordinates at mouse-down, subtracted while dragging so the
        /// grabbed point stays under the cursor.
        /// </summary>
        System.Drawing.Point capturePoint;
        bool captured;
        /// <summary>
        /// Toggled by each double-click; selects whether the next double-click scales up or
        /// restores.
        /// </summary>
        bool maximized;

        private HoverLabel LNET_T_Label;
        private HoverLabel DR5000_Label;
        private HoverLabel Lorlatra_Label;
        private HoverButton Exit_Button;
        private System.Windows.Forms.ImageList BussesImageList;
        public OnOffPanel USB_RXLed_Panel;
        public OnOffPanel USB_TXLed_Panel;
        private System.Windows.Forms.ImageList StatusImageList;
        private System.Windows.Forms.ToolTip toolTip1;
        private AutoLabel label1;
        private AutoLabel sernumLabel;
        private System.Windows.Forms.BindingSource commandStationBindingSource;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private HoverLabel USB_Label;
        private HoverLabel LNET_2_Label;
        private HoverLabel in1_8Label;
        private HoverLabel in9_16Label;
        private HoverLabel globalLabel;
        public OnOffPanel StatusLed_Panel;
        private HoverLabel moduleLabel;
        public HoverLabel monitorLabel;
        private HoverLabel OpenManual_Label;

        System.Windows.Forms.Timer USB_RXTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The fixed seeds make the demo flicker pattern repeat identically on every run.
        /// </summary>
        Random USB_RXRandom = new Random(517);

        System.Windows.Forms.Timer USB_TXTimer = new System.Windows.Forms.Timer();
        Random USB_TXRandom = new Random(231);

        /// <summary>
        /// Ten-second timer whose Tick handler disables it, so each enable yields a single tick.
        /// </summary>
        System.Windows.Forms.Timer ContinueTimer = new System.Windows.Forms.Timer();

        private System.ComponentModel.IContainer components = null;

        public DR5000_Main()
        {
            InitializeComponent();
            // Gives the shared instance a back-reference to this form.
            CommandStation.Instance.DR5000 = this;

            USB_RXTimer.Tick += new EventHandler(USB_RXTimer_Tick);
            // The first RX tick comes 300 to 2999 ms after construction, because the upper bound
            // of Next is exclusive.
            USB_RXTimer.Interval = USB_RXRandom.Next(300, 3000);
            USB_RXTimer.Enabled = true;

            // No interval is set here; each RX tick sets one before enabling this timer.
            USB_TXTimer.Tick += new EventHandler(USB_TXTimer_Tick);

            ContinueTimer.Tick += new EventHandler(ContinueTimer_Tick);
            ContinueTimer.Interval = 10000;

            // Adding the instance makes the Text bindings created in InitializeComponent show its
            // SerialNumber.
            commandStationBindingSource.Add(CommandStation.Instance);

            Utils.RestorePosition("Main/Location", this);
        }

        /// <summary>
        /// With prompt true, current settings are first read from the device, then a save dialog
        /// picks the file. With prompt false there is no device read and no dialog; the file is
        /// filename, or the save dialog's last FileName when filename is null. On failure the full
        /// exception text is shown and false is returned.
        /// </summary>
        public bool ExportSettings(bool prompt = true, string filename = null)
        {
            if (prompt) CommandStation.Instance.LoadFromDR5000();

            if (!prompt || SaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // File.Create overwrites an existing file with the same name.
                    using (FileStream fs = File.Create(prompt ? SaveFileDialog.FileName : filename == null ? SaveFileDialog.FileName : filename))
                    {
                        System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(CommandStation));
                        ser.Serialize(fs, CommandStation.Instance);
                    }
                    // The next import dialog then defaults to the save dialog's current name.
                    OpenFileDialog.FileName = SaveFileDialog.FileName;

                    return true;
                }

                catch (Exception E)
                {
                    MessageBox.Show(E.ToString());
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces the shared instance with the one read from XML, then writes it to the device.
        /// Any exception from opening, deserializing or the device write is swallowed, so false is
        /// the only sign of failure.
        /// </summary>
        public bool ImportSettings(bool prompt = true, string filename = null)
        {
            if (!prompt || OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    using (FileStream fs = File.OpenRead(prompt ? OpenFileDialog.FileName : filename == null ? OpenFileDialog.FileName : filename))
                    {
                        System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(CommandStation));
                        CommandStation.Instance = (ser.Deserialize(fs) as CommandStation);
                    }
                    CommandStation.Instance.SaveToDR5000();

                    return true;
                }

                catch (Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Runs once per enable. In demo mode it pumps the message queue 50 times with 1 ms sleeps,
        /// keeping the window responsive for at least about 50 ms.
        /// </summary>
        private void ContinueTimer_Tick(object sender, EventArgs e)
        {
            ContinueTimer.Enabled = false;
            if (CommandStation.Instance.IsDemo)
            {
                for (int i = 0; i != 50; ++i)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
        }

        /// <summary>
        /// Outside demo mode the timer keeps ticking at its last interval but does nothing.
        /// </summary>
        private void USB_RXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
                // The next RX tick comes 200 to 9999 ms later.
                USB_RXTimer.Interval = USB_RXRandom.Next(200, 10000);
                USB_RXLed_Panel.Flash(50, 3, 0);

                // Arms TX 50 to 399 ms later, so each RX flash is followed by exactly one TX
                // flash.
                USB_TXTimer.Interval = USB_TXRandom.Next(50, 400);
                USB_TXTimer.Enabled = true;

            }
        }

        private void USB_TXTimer_Tick(object sender, EventArgs e)
        {
            if (CommandStation.Instance.IsDemo)
            {
                USB_TXLed_Panel.Flash(50, 3, 0);
                // Disabling here makes TX one-shot until the next RX tick re-arms it.
                USB_TXTimer.Enabled = false;
            }
        }

        /// <summary>
        /// If the USB properties form is open, its combo holds more than one entry and none is
        /// selected, focus returns to that form with the list dropped open, so a choice is
        /// requested before other work. The cast assumes the USB_Props form created in OnLoad.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            if (USB_Label.ClickForm != null && USB_Label.ClickForm.Visible)
            {
                if ((USB_Label.ClickForm as USB_Props).DR5000_Combo.Items.Count > 1)
                {
                    if ((USB_Label.ClickForm as USB_Props).DR5000_Combo.SelectedIndex == -1)
                    {
                        USB_Label.ClickForm.Focus();
                        (USB_Label.ClickForm as USB_Props).DR5000_Combo.Focus();
                        (USB_Label.ClickForm as USB_Props).DR5000_Combo.DroppedDown = true;
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Taken after the form is sized from resources; OnDoubleClick scales from this value.
            orgSize = this.Size;

            foreach (Control c in Controls)
            {
                HoverLabel hl = c as HoverLabel;

                if (hl != null)
                {
                    hl.BackColor = System.Drawing.Color.Transparent;
                }
            }

            Refresh();

            // One property form per label, created once and reused on each click; the module form
            // must exist before OnClosing and the Activated handler cast it.
            moduleLabel.ClickForm = new Module_Props();

            LNET_T_Label.ClickForm = new LNET_Props();
            // Both bus labels share the same form instance.
            LNET_2_Label.ClickForm = LNET_T_Label.ClickForm;

            monitorLabel.ClickForm = new Monitor_Props();

            // The first two detector forms cover inputs 1-8 and 9-16, passed as start index and
            // count (0, 8) and (8, 8).
            in1_8Label.ClickForm = new Detector_Props(0, 8, "1-8");
            in9_16Label.ClickForm = new Detector_Props(8, 8, "9-16");
            globalLabel.ClickForm = new Detector_Props(CommandStation.Instance.rc.Global,"Global");

            USB_Label.ClickForm = new USB_Props();

            if (!String.IsNullOrEmpty(CommandStation.Instance.COMPortName))
            {
                // On success four queries are sent right away; on failure only an error box is
                // shown and the window stays up.
                if (CommandStation.Instance.OpenCOMPort(true))
                {
                    CommandStation.Instance.WriteCOMPort("DR.U:O", "[DEM]");
                    CommandStation.Instance.WriteCOMPort("DR.Q:V", "[DEM]");
                    CommandStation.Instance.WriteCOMPort("DR.Q:P", "[DEM]");
                    CommandStation.Instance.WriteCOMPort("DR.Q:C:RC", "[DEM]");
                }

                else
                    MessageBox.Show(DR5000_Properties.Resources.COULD_NOT_OPEN_COMM + CommandStation.Instance.COMPortName,
                                    "DR5088",
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
            }

            else
            {
                CommandStation.Instance.Log(DR5000_Properties.Resources.RUNNING_IN_DEMO);
                // Appears through the bindings in both the title and the serial label.
                CommandStation.Instance.SerialNumber = "DEMO";
            }

            StatusLed_Panel.Flash(75, 1, 2000);
        }

        void OnMouseDown(object sender, MouseEventArgs e)
        {
            capturePoint = e.Location;
            captured = true;
            Cursor = Cursors.SizeAll;
        }

        void OnMouseMove(object sender, MouseEventArgs e)
        {
            // Subtracting the grab offset gives where the client origin must move, in client
            // coordinates; PointToScreen turns it into a screen position. Grabbed at (100,50) and
            // moved to (110,55): (10,5) maps to the current origin plus (10,5), so the window
            // shifts by 10 and 5. With no border, client origin and window origin coincide.
            if (captured)
                Location = PointToScreen(new System.Drawing.Point(e.Location.X - capturePoint.X, e.Location.Y - capturePoint.Y));
        }

        void OnMouseUp(object sender, MouseEventArgs e)
        {
            captured = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Scales the window and each custom control uniformly by the smaller of the
        /// screen-to-original ratios, so the whole form fits. Every scaled value is computed from
        /// the stored original values, so repeated toggles do not drift.
        /// </summary>
        void OnDoubleClick(object sender, EventArgs e)
        {
            this.SuspendLayout();

            if (!maximized)
            {
                float sx = (float)Screen.GetBounds(this).Width / orgSize.Width;
                float sy = (float)Screen.GetBounds(this).Height / orgSize.Height;

                orgLocation = Location;

                // Example: screen 1920x1080, orgSize 800x600 gives sx 2.4 and sy 1.8; sy is
                // smaller, so the else branch sets 1440x1080.
                if (sx < sy)
                {
                    Size = new System.Drawing.Size(Screen.GetBounds(this).Width, (int)(orgSize.Height * sx));
                }

                else
                {
                    Size = new System.Drawing.Size((int)(orgSize.Width * sy), Screen.GetBounds(this).Height);
                }
                
                // The window goes to the screen's left edge and is centred vertically; in the
                // example above the vertical offset is (1080 - 1080) / 2 = 0.
                Location = new System.Drawing.Point(Screen.GetBounds(this).X,
                                                    Screen.GetBounds(this).Y + (Screen.GetBounds(this).Height - this.Size.Height) / 2);

                float scale = sx < sy ? sx : sy;

                foreach (Control c in Controls)
                {
                    HoverButton hb = c as HoverButton;
                    if (hb != null)
                    {
                        // orgLocation and orgSize are nullable; .Value throws if a control has not
                        // recorded them.
                        hb.Location = new System.Drawing.Point((int)(hb.orgLocation.Value.X * scale),
                                                                (int)(hb.orgLocation.Value.Y * scale));
                        hb.Size = new System.Drawing.Size((int)(hb.orgSize.Value.Width * scale),
                                                                (int)(hb.orgSize.Value.Height * scale));
                    }

                    HoverLabel hl = c as HoverLabel;
                    if (hl != null)
                    {
                        hl.Location = new System.Drawing.Point((int)(hl.orgLocation.Value.X * scale),
                                                                (int)(hl.orgLocation.Value.Y * scale));

                        hl.Size = new System.Drawing.Size((int)(hl.orgSize.Value.Width * scale),
                                                                (int)(hl.orgSize.Value.Height * scale));

                        // The integer cast truncates toward zero: skew -12 at scale 1.8 gives
                        // -21.6, stored as -21.
                        hl.Skew = (int)(hl.orgSkew.Value * scale);
                    }
                    
                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = new System.Drawing.Point((int)(al.orgLocation.Value.X * scale),
                                                                (int)(al.orgLocation.Value.Y * scale));
                        al.Size = new System.Drawing.Size((int)(al.orgSize.Value.Width * scale),
                                                                (int)(al.orgSize.Value.Height * scale));
                        // A new 16-pixel Tahoma bold font scaled by the same factor, so text grows
                        // with its label.
                        al.Font = new System.Drawing.Font("Tahoma",
                                                            16.0f * scale,
                                                            System.Drawing.FontStyle.Bold,
                                                            System.Drawing.GraphicsUnit.Pixel,
                                                            0);
                    }

                    ValuePanel vp = c as ValuePanel;
                    if (vp != null)
                    {
                        vp.Location = new System.Drawing.Point((int)(vp.orgLocation.Value.X * scale),
                                                                (int)(vp.orgLocation.Value.Y * scale));
                        vp.Size = new System.Drawing.Size((int)(vp.orgSize.Value.Width * scale),
                                                                (int)(vp.orgSize.Value.Height * scale));
                    }
                }

                maximized = true;
            }

            else
            {
                // Restores the exact stored values, including the unscaled 16-pixel font and the
                // original skew.
                Size = orgSize;
                Location = orgLocation;

                foreach (Control c in Controls)
                {
                    HoverButton hb = c as HoverButton;
                    if (hb != null)
                    {
                        hb.Location = hb.orgLocation.Value;
                        hb.Size = hb.orgSize.Value;
                    }

                    HoverLabel hl = c as HoverLabel;
                    if (hl != null)
                    {
                        hl.Location = hl.orgLocation.Value;
                        hl.Size = hl.orgSize.Value;
                        hl.Skew = hl.orgSkew.Value;
                    }

                    AutoLabel al = c as AutoLabel;
                    if (al != null)
                    {
                        al.Location = al.orgLocation.Value;
                        al.Size = al.orgSize.Value;
                        al.Font = new System.Drawing.Font("Tahoma",
                                                            16F,
                                                            System.Drawing.FontStyle.Bold,
                                                            System.Drawing.GraphicsUnit.Pixel,
                                                            0);
                    }

                    ValuePanel vp = c as ValuePanel;
                    if (vp != null)
                    {
                        vp.Location = vp.orgLocation.Value;
                        vp.Size = vp.orgSize.Value;
                    }
                }

                maximized = false;
            }

            this.ResumeLayout();
        }

        private void Lorlatra_Label_Click(object sender, EventArgs e)
        {
            Utils.Open("http://www.vendor.example");
        }

        private void DR5000_Label_Click(object sender, EventArgs e)
        {
            Utils.Open("https://www.vendor.example/dr5088rc.html");
        }

        private void Exit_Button_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for 500 ms before the port is closed; Close then runs
            // OnClosing.
            Thread.Sleep(500);
            CommandStation.Instance.CloseCOMPort(true);
            Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Assumes the module form from OnLoad exists. The main-window key matches the one
            // restored in the constructor.
            Utils.SavePosition("Logging/Location", (moduleLabel.ClickForm as Module_Props).log);
            Utils.SavePosition("Main/Location", this);

            base.OnClosing(e);
        }

        private void Exit_Button_MouseEnter(object sender, EventArgs e)
        {
            // Swaps the image on hover; leaving restores the same image the designer sets at
            // start-up.
            Exit_Button.BackgroundImage = global::DR5000.DR5000_Properties.Resources.PowerButtonHover;
        }

        private void Exit_Button_MouseLeave(object sender, EventArgs e)
        {
            Exit_Button.BackgroundImage = global::DR5000.DR5000_Properties.Resources.PowerButtonHot;
        }

        private void OpenManual_Label_Click(object sender, EventArgs e)
        {
            Utils.ShowPDF("DR5088RC Manual.pdf");
        }

        /// <summary>
        /// When the log window is visible, SetWindowPos with this form's handle as the insert-after
        /// window puts the log directly behind the main window in z-order, without activating,
        /// moving or resizing it.
        /// </summary>
        private void DR5000_Main_Activated(object sender, EventArgs e)
        {
            if((moduleLabel.ClickForm as Module_Props)!=null)
            {
                if ((moduleLabel.ClickForm as Module_Props).log.Visible)
                {
                    User32.SetWindowPos((moduleLabel.ClickForm as Module_Props).log.Handle,
                                        this.Handle,
                                        0, 0,0,0,
                                        User32.SWP_NOACTIVATE | User32.SWP_NOMOVE | User32.SWP_NOSIZE);
                }
            }
        }

        /// <summary>
        /// components owns the image lists, the tooltip and the binding source, so disposing it
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from resources. Labels get a fully transparent background colour,
        /// and the form's TransparencyKey equals its BackColor, so areas in that colour are
        /// see-through and give the window its shape. AutoScaleMode None leaves OnDoubleClick as
        /// the only scaling. The form's own mouse events are wired here for dragging.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR5000_Main));
            this.BussesImageList = new System.Windows.Forms.ImageList(this.components);
            this.StatusImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.monitorLabel = new HoverLabel();
            this.moduleLabel = new HoverLabel();
            this.globalLabel = new HoverLabel();
            this.in9_16Label = new HoverLabel();
            this.in1_8Label = new HoverLabel();
            this.LNET_2_Label = new HoverLabel();
            this.Exit_Button = new HoverButton();
            this.USB_Label = new HoverLabel();
            this.LNET_T_Label = new HoverLabel();
            this.OpenManual_Label = new HoverLabel();
            this.StatusLed_Panel = new OnOffPanel();
            this.sernumLabel = new AutoLabel();
            this.commandStationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new AutoLabel();
            this.USB_TXLed_Panel = new OnOffPanel();
            this.USB_RXLed_Panel = new OnOffPanel();
            this.Lorlatra_Label = new HoverLabel();
            this.DR5000_Label = new HoverLabel();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BussesImageList
            // 
            this.BussesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BussesImageList.ImageStream")));
            this.BussesImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.BussesImageList.Images.SetKeyName(0, "USB88_RX_Off.png");
            this.BussesImageList.Images.SetKeyName(1, "USB88_RX_On.png");
            this.BussesImageList.Images.SetKeyName(2, "USB88_TX_Off.png");
            this.BussesImageList.Images.SetKeyName(3, "USB88_TX_On.png");
            // 
            // StatusImageList
            // 
            this.StatusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StatusImageList.ImageStream")));
            this.StatusImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.StatusImageList.Images.SetKeyName(0, "Power88_On.png");
            this.StatusImageList.Images.SetKeyName(1, "Power88_Off.png");
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolTip1.ForeColor = System.Drawing.Color.Navy;
            this.toolTip1.IsBalloon = true;
            // 
            // monitorLabel
            // 
            resources.ApplyResources(this.monitorLabel, "monitorLabel");
            this.monitorLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.monitorLabel.ClickForm = null;
            this.monitorLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.monitorLabel.Name = "monitorLabel";
            this.monitorLabel.Skew = -12;
            this.toolTip1.SetToolTip(this.monitorLabel, resources.GetString("monitorLabel.ToolTip"));
            // 
            // moduleLabel
            // 
            resources.ApplyResources(this.moduleLabel, "moduleLabel");
            this.moduleLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.moduleLabel.ClickForm = null;
            this.moduleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moduleLabel.Name = "moduleLabel";
            this.moduleLabel.Skew = 0;
            this.toolTip1.SetToolTip(this.moduleLabel, resources.GetString("moduleLabel.ToolTip"));
            // 
            // globalLabel
            // 
            resources.ApplyResources(this.globalLabel, "globalLabel");
            this.globalLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.globalLabel.ClickForm = null;
            this.globalLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.globalLabel.Name = "globalLabel";
            this.globalLabel.Skew = 0;
            this.toolTip1.SetToolTip(this.globalLabel, resources.GetString("globalLabel.ToolTip"));
            // 
            // in9_16Label
            // 
            resources.ApplyResources(this.in9_16Label, "in9_16Label");
            this.in9_16Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.in9_16Label.ClickForm = null;
            this.in9_16Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.in9_16Label.Name = "in9_16Label";
            this.in9_16Label.Skew = -4;
            this.toolTip1.SetToolTip(this.in9_16Label, resources.GetString("in9_16Label.ToolTip"));
            // 
            // in1_8Label
            // 
            resources.ApplyResources(this.in1_8Label, "in1_8Label");
            this.in1_8Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.in1_8Label.ClickForm = null;
            this.in1_8Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.in1_8Label.Name = "in1_8Label";
            this.in1_8Label.Skew = 4;
            this.toolTip1.SetToolTip(this.in1_8Label, resources.GetString("in1_8Label.ToolTip"));
            // 
            // LNET_2_Label
            // 
            resources.ApplyResources(this.LNET_2_Label, "LNET_2_Label");
            this.LNET_2_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.LNET_2_Label.ClickForm = null;
            this.LNET_2_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LNET_2_Label.Name = "LNET_2_Label";
            this.LNET_2_Label.Skew = 8;
            this.toolTip1.SetToolTip(this.LNET_2_Label, resources.GetString("LNET_2_Label.ToolTip"));
            // 
            // Exit_Button
            // 
            resources.ApplyResources(this.Exit_Button, "Exit_Button");
            this.Exit_Button.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.BackgroundImage = global::DR5000.DR5000_Properties.Resources.PowerButtonHot;
            this.Exit_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Exit_Button.FlatAppearance.BorderSize = 0;
            this.Exit_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Exit_Button.Name = "Exit_Button";
            this.Exit_Button.TabStop = false;
            this.toolTip1.SetToolTip(this.Exit_Button, resources.GetString("Exit_Button.ToolTip"));
            this.Exit_Button.UseVisualStyleBackColor = false;
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);
            this.Exit_Button.MouseEnter += new System.EventHandler(this.Exit_Button_MouseEnter);
            this.Exit_Button.MouseLeave += new System.EventHandler(this.Exit_Button_MouseLeave);
            // 
            // USB_Label
            // 
            resources.ApplyResources(this.USB_Label, "USB_Label");
            this.USB_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.USB_Label.ClickForm = null;
            this.USB_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USB_Label.Name = "USB_Label";
            this.USB_Label.Skew = -5;
            this.toolTip1.SetToolTip(this.USB_Label, resources.GetString("USB_Label.ToolTip"));
            // 
            // LNET_T_Label
            // 
            resources.ApplyResources(this.LNET_T_Label, "LNET_T_Label");
            this.LNET_T_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.LNET_T_Label.ClickForm = null;
            this.LNET_T_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LNET_T_Label.Name = "LNET_T_Label";
            this.LNET_T_Label.Skew = 3;
            this.toolTip1.SetToolTip(this.LNET_T_Label, resources.GetString("LNET_T_Label.ToolTip"));
            // 
            // OpenManual_Label
            // 
            resources.ApplyResources(this.OpenManual_Label, "OpenManual_Label");
            this.OpenManual_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.OpenManual_Label.ClickForm = null;
            this.OpenManual_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenManual_Label.Name = "OpenManual_Label";
            this.OpenManual_Label.Skew = -5;
            this.toolTip1.SetToolTip(this.OpenManual_Label, resources.GetString("OpenManual_Label.ToolTip"));
            this.OpenManual_Label.Click += new System.EventHandler(this.OpenManual_Label_Click);
            // 
            // StatusLed_Panel
            // 
            resources.ApplyResources(this.StatusLed_Panel, "StatusLed_Panel");
            this.StatusLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.StatusLed_Panel.ImageList = this.StatusImageList;
            this.StatusLed_Panel.Name = "StatusLed_Panel";
            // 
            // sernumLabel
            // 
            resources.ApplyResources(this.sernumLabel, "sernumLabel");
            this.sernumLabel.BackColor = System.Drawing.Color.Transparent;
            this.sernumLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sernumLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.sernumLabel.ForeColor = System.Drawing.Color.Azure;
            this.sernumLabel.Name = "sernumLabel";
            // 
            // commandStationBindingSource
            // 
            this.commandStationBindingSource.DataSource = typeof(CommandStation);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.Azure;
            this.label1.Name = "label1";
            // 
            // USB_TXLed_Panel
            // 
            resources.ApplyResources(this.USB_TXLed_Panel, "USB_TXLed_Panel");
            this.USB_TXLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.USB_TXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.USB_TXLed_Panel.ImageList = this.BussesImageList;
            this.USB_TXLed_Panel.Name = "USB_TXLed_Panel";
            // 
            // USB_RXLed_Panel
            // 
            resources.ApplyResources(this.USB_RXLed_Panel, "USB_RXLed_Panel");
            this.USB_RXLed_Panel.BackColor = System.Drawing.Color.Transparent;
            this.USB_RXLed_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.USB_RXLed_Panel.ImageList = this.BussesImageList;
            this.USB_RXLed_Panel.Name = "USB_RXLed_Panel";
            // 
            // Lorlatra_Label
            // 
            resources.ApplyResources(this.Lorlatra_Label, "Lorlatra_Label");
            this.Lorlatra_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.Lorlatra_Label.ClickForm = null;
            this.Lorlatra_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lorlatra_Label.Name = "Lorlatra_Label";
            this.Lorlatra_Label.Skew = 3;
            this.Lorlatra_Label.Click += new System.EventHandler(this.Lorlatra_Label_Click);
            // 
            // DR5000_Label
            // 
            resources.ApplyResources(this.DR5000_Label, "DR5000_Label");
            this.DR5000_Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 255);
            this.DR5000_Label.ClickForm = null;
            this.DR5000_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DR5000_Label.Name = "DR5000_Label";
            this.DR5000_Label.Skew = 5;
            this.DR5000_Label.Click += new System.EventHandler(this.DR5000_Label_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xml";
            this.SaveFileDialog.FileName = "DR5088-Settings.xml";
            resources.ApplyResources(this.SaveFileDialog, "SaveFileDialog");
            this.SaveFileDialog.RestoreDirectory = true;
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.DefaultExt = "xml";
            this.OpenFileDialog.FileName = "DR5088-Settings.xml";
            resources.ApplyResources(this.OpenFileDialog, "OpenFileDialog");
            this.OpenFileDialog.RestoreDirectory = true;
            // 
            // DR5000_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(40, 21, 3);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.OpenManual_Label);
            this.Controls.Add(this.monitorLabel);
            this.Controls.Add(this.moduleLabel);
            this.Controls.Add(this.StatusLed_Panel);
            this.Controls.Add(this.globalLabel);
            this.Controls.Add(this.in9_16Label);
            this.Controls.Add(this.in1_8Label);
            this.Controls.Add(this.LNET_2_Label);
            this.Controls.Add(this.sernumLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.USB_TXLed_Panel);
            this.Controls.Add(this.USB_RXLed_Panel);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.Lorlatra_Label);
            this.Controls.Add(this.DR5000_Label);
            this.Controls.Add(this.USB_Label);
            this.Controls.Add(this.LNET_T_Label);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commandStationBindingSource, "SerialNumber", true));
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DR5000_Main";
            this.TransparencyKey = System.Drawing.Color.FromArgb(40, 21, 3);
            this.Activated += new System.EventHandler(this.DR5000_Main_Activated);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.commandStationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
