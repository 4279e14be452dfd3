/*
 * Edits the RailCom detector settings held in the shared CommandStation.Instance.rc object through
 * data binding, and sends them to the device or requests them over the COM port. The constructor
 * binds the controls to that object and restores the log window's visibility from a registry
 * value. SaveToDR5000 writes two command lines with a 50 ms pause between them, and LoadFromDR5000
 * sends a query whose reply is not read here. ApplyForm stores a changed UI language and restarts
 * the application. On activation, the ReportContainer option is kept in step with the
 * RailComReport setting of CommandStation.Instance.lnet.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;

namespace DR5000
{
  public class Module_Props : PropertyForm
  {
    /// <summary>
    /// Logging window created in the constructor; the logWindow checkbox shows or hides it, and its
    /// visibility is saved under "LoggingVisible".
    /// </summary>
    public Logging_Props log;

    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.ComboBox Language;
    private System.Windows.Forms.Button ImportButton;
    private System.Windows.Forms.Button ExportButton;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.CheckBox logWindow;
    private System.Windows.Forms.NumericUpDown ModuleNumber;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.NumericUpDown ReportDelay;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.CheckBox ReportAfterPowerOn;
    private System.Windows.Forms.BindingSource RailComBindingSource;
    private System.Windows.Forms.CheckBox UseChannel2;
    private System.Windows.Forms.CheckBox ReportRX8;
    private System.Windows.Forms.CheckBox Report7D;
    private System.Windows.Forms.NumericUpDown DetectCount;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.NumericUpDown PolarityDelay;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.NumericUpDown PolarityCount;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage ModulePage;
    private System.Windows.Forms.TabPage DetectionPage;
    private System.Windows.Forms.TabPage ReportingPage;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.NumericUpDown MuxTime;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.CheckBox ReportContainer;
    private System.Windows.Forms.CheckBox ReportQoS;
    private System.Windows.Forms.CheckBox ReportSpeed;
    private System.Windows.Forms.CheckBox LogDetection;
    private System.Windows.Forms.TabPage ScriptingPage;
    private Script_Panel script_Panel1;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label DeltaQoSLabel;
    private System.Windows.Forms.NumericUpDown DeltaQoS;
    private System.Windows.Forms.Label SuppressQoSLabel;
    private System.Windows.Forms.NumericUpDown SuppressQoS;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label DeltaSpeedLabel;
    private System.Windows.Forms.NumericUpDown DeltaSpeed;
    private System.ComponentModel.IContainer components = null;

    public Module_Props()
    {
      InitializeComponent();
      log = new Logging_Props();
      // Setting Checked fires logWindow_CheckedChanged, which touches log, so log must exist
      // first; Log_VisibleChanged is attached only afterwards, so restoring the value does not
      // write it straight back.
      logWindow.Checked = bool.Parse(DR5000.Program.DR5000Key.GetValue("LoggingVisible", "True") as System.String);
      log.VisibleChanged += new EventHandler(Log_VisibleChanged);
      // Binds the shared rc instance itself, so each control updates rc on every property change
      // and SaveToDR5000 reads those values directly.
      RailComBindingSource.Add(CommandStation.Instance.rc);
    }

    public override void SaveToDR5000()
    {
      // Flags are sent as '1' or '0'; for example ModuleNumber 3 with only ReportSpeed set gives
      // "DR.C:RC MO 3 RO 0 7D 0 RX 0 RS 1 RQ 0 RC 0 LD 0 C2 0".
      CommandStation.Instance.WriteCOMPort
      (
        $"DR.C:RC MO {CommandStation.Instance.rc.ModuleNumber}"
        +$" RO {(CommandStation.Instance.rc.ReportAfterPowerOn ? '1' : '0')}"
        +$" 7D {(CommandStation.Instance.rc.Report7D ? '1' : '0')}"
        +$" RX {(CommandStation.Instance.rc.ReportRX8 ? '1' : '0')}"
        +$" RS {(CommandStation.Instance.rc.ReportSpeed ? '1' : '0')}"
        +$" RQ {(CommandStation.Instance.rc.ReportQoS ? '1' : '0')}"
        +$" RC {(CommandStation.Instance.rc.ReportContainer ? '1' : '0')}"
        +$" LD {(CommandStation.Instance.rc.LogDetection ? '1' : '0')}"
        +$" C2 {(CommandStation.Instance.rc.UseChannel2 ? '1' : '0')}"
        , "[DEM]"
      );
      // Pauses between the flag line and the numeric line so they go out as two separate writes.
      CommandStation.Delay(50);
      CommandStation.Instance.WriteCOMPort
      (
        $"DR.C:RC DC {CommandStation.Instance.rc.DetectCount}"
        +$" PC {CommandStation.Instance.rc.PolarityCount}"
        +$" PD {CommandStation.Instance.rc.PolarityDelay}"
        +$" MT {CommandStation.Instance.rc.MuxTime}"
        +$" RD {CommandStation.Instance.rc.ReportDelay}"
        +$" QS {CommandStation.Instance.rc.QoSSuppress}"
        +$" QD {CommandStation.Instance.rc.QoSDelta}"
        +$" SD {CommandStation.Instance.rc.SpeedDelta}"
        , "[DEM]"
      );
    }

    public override void LoadFromDR5000()
    {
      // Only sends the query; nothing here waits for or parses the answer.
      CommandStation.Instance.WriteCOMPort($"DR.Q:C:RC", "[DEM]");
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Lists only neutral cultures and keeps those the program supports; one is selected when it
      // is a prefix of the current UI culture, e.g. "de" for "de-DE", and with no match nothing is
      // selected.
      var cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
      foreach (var ci in cultures)
      {
        if (DR5000.Program.SupportedLanguage(ci))
        {
          Language.Items.Add(ci);
          if (CultureInfo.CurrentUICulture.Name.StartsWith(ci.Name))
            Language.SelectedItem = ci;
        }
      }
    }
    protected override void ApplyForm()
    {
      base.ApplyForm();
      // Check language change
      if (!CultureInfo.CurrentUICulture.Name.StartsWith((Language.SelectedItem as CultureInfo).Name))
      {
        // Flush writes the key before Application.Restart ends this process, so the new instance
        // starts in the chosen language.
        DR5000.Program.DR5000Key.SetValue("Language", (Language.SelectedItem as CultureInfo).Name);
        DR5000.Program.DR5000Key.Flush();
        Application.Restart();
      }
    }


    private void logWindow_CheckedChanged(object sender, EventArgs e)
    {
      if (logWindow.Checked == true) { log.Visible = true; }
      else if (log != null)
        log.Visible = false;
    }

    /// <summary>
    /// Runs however the log window changes visibility, including being closed on its own, so the
    /// next start restores that state.
    /// </summary>
    private void Log_VisibleChanged(Object sender, EventArgs e)
    {
      DR5000.Program.DR5000Key.SetValue("LoggingVisible", log.Visible.ToString());
    }

    private void logWindow_VisibleChanged(object sender, EventArgs e)
    {
      // In case it got closed by some other mean
      if (Visible && log != null)
        logWindow.Checked = log.Visible;
    }

    private void ExportButton_Click(object sender, EventArgs e)
    {
      // The success message appears only when the export reports true; "DR5088" fills the resource
      // string's placeholder.
      if (CommandStation.Instance.DR5000.ExportSettings(true, null))
        MessageBox.Show(String.Format(DR5000_Properties.Resources.DR5000_EXPORTED, "DR5088"), "DR5088", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void ImportButton_Click(object sender, EventArgs e)
    {
      if (CommandStation.Instance.DR5000.ImportSettings(true, null))
        MessageBox.Show(String.Format(DR5000_Properties.Resources.DR5000_IMPORTED, "DR5088"), "DR5088", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void ReportQoS_CheckedChanged(object sender, EventArgs e)
    {
      // The QoS suppress and delta values and their labels can be edited only while QoS reporting
      // is checked; speed delta follows ReportSpeed the same way.
      SuppressQoS.Enabled = SuppressQoSLabel.Enabled = ReportQoS.Checked;
      DeltaQoS.Enabled = DeltaQoSLabel.Enabled = ReportQoS.Checked;
    }

    private void ReportSpeed_CheckedChanged(object sender, EventArgs e)
    {
      DeltaSpeed.Enabled = DeltaSpeedLabel.Enabled = ReportSpeed.Checked;
    }


    private void Module_Props_Activated(object sender, EventArgs e)
    {
      // With RailCom reporting OFF, a checked ReportContainer is cleared and IsDirty set, so the
      // forced change is treated as unsaved; the checkbox stays disabled while reporting is OFF.
      if (CommandStation.Instance.lnet.RailComReport == RailcomReporting.OFF)
      {
        if (ReportContainer.Checked)
        {
          ReportContainer.Checked = false;
          IsDirty = true;
        }
      }
      ReportContainer.Enabled = CommandStation.Instance.lnet.RailComReport != RailcomReporting.OFF;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the input ranges the device values are limited to: DetectCount 5–31, PolarityCount up
    /// to 7, PolarityDelay 15–2000, ReportDelay up to 8000 in steps of 100, ModuleNumber up to
    /// 65534, MuxTime from 5, and the QoS and speed values up to 99.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Module_Props));
      this.label14 = new System.Windows.Forms.Label();
      this.Language = new System.Windows.Forms.ComboBox();
      this.ImportButton = new System.Windows.Forms.Button();
      this.ExportButton = new System.Windows.Forms.Button();
      this.label12 = new System.Windows.Forms.Label();
      this.logWindow = new System.Windows.Forms.CheckBox();
      this.label13 = new System.Windows.Forms.Label();
      this.ReportDelay = new System.Windows.Forms.NumericUpDown();
      this.RailComBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.label6 = new System.Windows.Forms.Label();
      this.ReportAfterPowerOn = new System.Windows.Forms.CheckBox();
      this.ModuleNumber = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.Report7D = new System.Windows.Forms.CheckBox();
      this.ReportRX8 = new System.Windows.Forms.CheckBox();
      this.UseChannel2 = new System.Windows.Forms.CheckBox();
      this.DetectCount = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.PolarityCount = new System.Windows.Forms.NumericUpDown();
      this.label3 = new System.Windows.Forms.Label();
      this.PolarityDelay = new System.Windows.Forms.NumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.ModulePage = new System.Windows.Forms.TabPage();
      this.DetectionPage = new System.Windows.Forms.TabPage();
      this.LogDetection = new System.Windows.Forms.CheckBox();
      this.label7 = new System.Windows.Forms.Label();
      this.MuxTime = new System.Windows.Forms.NumericUpDown();
      this.label8 = new System.Windows.Forms.Label();
      this.ReportingPage = new System.Windows.Forms.TabPage();
      this.label11 = new System.Windows.Forms.Label();
      this.DeltaSpeedLabel = new System.Windows.Forms.Label();
      this.DeltaSpeed = new System.Windows.Forms.NumericUpDown();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.DeltaQoSLabel = new System.Windows.Forms.Label();
      this.DeltaQoS = new System.Windows.Forms.NumericUpDown();
      this.SuppressQoSLabel = new System.Windows.Forms.Label();
      this.SuppressQoS = new System.Windows.Forms.NumericUpDown();
      this.ReportContainer = new System.Windows.Forms.CheckBox();
      this.ReportQoS = new System.Windows.Forms.CheckBox();
      this.ReportSpeed = new System.Windows.Forms.CheckBox();
      this.ScriptingPage = new System.Windows.Forms.TabPage();
      this.script_Panel1 = new Script_Panel();
      this.MainGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
      this.Button_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ModuleNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DetectCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PolarityCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PolarityDelay)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.ModulePage.SuspendLayout();
      this.DetectionPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MuxTime)).BeginInit();
      this.ReportingPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DeltaSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DeltaQoS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SuppressQoS)).BeginInit();
      this.ScriptingPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // MainGroup
      // 
      this.MainGroup.Controls.Add(this.tabControl1);
      resources.ApplyResources(this.MainGroup, "MainGroup");
      this.MainGroup.Controls.SetChildIndex(this.tabControl1, 0);
      this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
      // 
      // Property_Image
      // 
      resources.ApplyResources(this.Property_Image, "Property_Image");
      // 
      // Button_Panel
      // 
      resources.ApplyResources(this.Button_Panel, "Button_Panel");
      // 
      // Apply_Button
      // 
      this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Apply_Button.FlatAppearance.BorderSize = 0;
      this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
      this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
      resources.ApplyResources(this.Apply_Button, "Apply_Button");
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Cancel_Button.FlatAppearance.BorderSize = 0;
      this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
      this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
      resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // Language
      // 
      this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Language.FormattingEnabled = true;
      resources.ApplyResources(this.Language, "Language");
      this.Language.Name = "Language";
      // 
      // ImportButton
      // 
      resources.ApplyResources(this.ImportButton, "ImportButton");
      this.ImportButton.ForeColor = System.Drawing.Color.Black;
      this.ImportButton.Image = global::DR5000.DR5000_Properties.Resources.import2;
      this.ImportButton.Name = "ImportButton";
      this.TheTooltip.SetToolTip(this.ImportButton, resources.GetString("ImportButton.ToolTip"));
      this.ImportButton.UseVisualStyleBackColor = true;
      this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
      // 
      // ExportButton
      // 
      resources.ApplyResources(this.ExportButton, "ExportButton");
      this.ExportButton.ForeColor = System.Drawing.Color.Black;
      this.ExportButton.Image = global::DR5000.DR5000_Properties.Resources.export1;
      this.ExportButton.Name = "ExportButton";
      this.TheTooltip.SetToolTip(this.ExportButton, resources.GetString("ExportButton.ToolTip"));
      this.ExportButton.UseVisualStyleBackColor = true;
      this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // logWindow
      // 
      resources.ApplyResources(this.logWindow, "logWindow");
      this.logWindow.Name = "logWindow";
      this.logWindow.Tag = "NotDirty";
      this.TheTooltip.SetToolTip(this.logWindow, resources.GetString("logWindow.ToolTip"));
      this.logWindow.UseVisualStyleBackColor = true;
      this.logWindow.CheckedChanged += new System.EventHandler(this.logWindow_CheckedChanged);
      this.logWindow.VisibleChanged += new System.EventHandler(this.logWindow_VisibleChanged);
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // ReportDelay
      // 
      this.ReportDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "ReportDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportDelay.Increment = new decimal(new int[] { 100, 0, 0, 0 });
      resources.ApplyResources(this.ReportDelay, "ReportDelay");
      this.ReportDelay.Maximum = new decimal(new int[] { 8000, 0, 0, 0 });
      this.ReportDelay.Name = "ReportDelay";
      this.ReportDelay.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportDelay, resources.GetString("ReportDelay.ToolTip"));
      this.ReportDelay.Value = new decimal(new int[] { 100, 0, 0, 0 });
      // 
      // RailComBindingSource
      // 
      this.RailComBindingSource.DataSource = typeof(RailCom);
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // ReportAfterPowerOn
      // 
      resources.ApplyResources(this.ReportAfterPowerOn, "ReportAfterPowerOn");
      this.ReportAfterPowerOn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportAfterPowerOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportAfterPowerOn.Name = "ReportAfterPowerOn";
      this.ReportAfterPowerOn.Tag = "Update";
      this.ReportAfterPowerOn.UseVisualStyleBackColor = true;
      // 
      // ModuleNumber
      // 
      this.ModuleNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "ModuleNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.ModuleNumber, "ModuleNumber");
      this.ModuleNumber.Maximum = new decimal(new int[] { 65534, 0, 0, 0 });
      this.ModuleNumber.Name = "ModuleNumber";
      this.ModuleNumber.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ModuleNumber, resources.GetString("ModuleNumber.ToolTip"));
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // Report7D
      // 
      resources.ApplyResources(this.Report7D, "Report7D");
      this.Report7D.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "Report7D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.Report7D.Name = "Report7D";
      this.Report7D.Tag = "Update";
      this.TheTooltip.SetToolTip(this.Report7D, resources.GetString("Report7D.ToolTip"));
      this.Report7D.UseVisualStyleBackColor = true;
      // 
      // ReportRX8
      // 
      resources.ApplyResources(this.ReportRX8, "ReportRX8");
      this.ReportRX8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportRX8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportRX8.Name = "ReportRX8";
      this.ReportRX8.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportRX8, resources.GetString("ReportRX8.ToolTip"));
      this.ReportRX8.UseVisualStyleBackColor = true;
      // 
      // UseChannel2
      // 
      resources.ApplyResources(this.UseChannel2, "UseChannel2");
      this.UseChannel2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "UseChannel2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.UseChannel2.Name = "UseChannel2";
      this.UseChannel2.Tag = "Update";
      this.TheTooltip.SetToolTip(this.UseChannel2, resources.GetString("UseChannel2.ToolTip"));
      this.UseChannel2.UseVisualStyleBackColor = true;
      // 
      // DetectCount
      // 
      this.DetectCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "DetectCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.DetectCount, "DetectCount");
      this.DetectCount.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
      this.DetectCount.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
      this.DetectCount.Name = "DetectCount";
      this.DetectCount.Tag = "Update";
      this.TheTooltip.SetToolTip(this.DetectCount, resources.GetString("DetectCount.ToolTip"));
      this.DetectCount.Value = new decimal(new int[] { 31, 0, 0, 0 });
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // PolarityCount
      // 
      this.PolarityCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "PolarityCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.PolarityCount, "PolarityCount");
      this.PolarityCount.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
      this.PolarityCount.Name = "PolarityCount";
      this.PolarityCount.Tag = "Update";
      this.TheTooltip.SetToolTip(this.PolarityCount, resources.GetString("PolarityCount.ToolTip"));
      this.PolarityCount.Value = new decimal(new int[] { 7, 0, 0, 0 });
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // PolarityDelay
      // 
      this.PolarityDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "PolarityDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.PolarityDelay, "PolarityDelay");
      this.PolarityDelay.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
      this.PolarityDelay.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
      this.PolarityDelay.Name = "PolarityDelay";
      this.PolarityDelay.Tag = "Update";
      this.TheTooltip.SetToolTip(this.PolarityDelay, resources.GetString("PolarityDelay.ToolTip"));
      this.PolarityDelay.Value = new decimal(new int[] { 100, 0, 0, 0 });
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.ModulePage);
      this.tabControl1.Controls.Add(this.DetectionPage);
      this.tabControl1.Controls.Add(this.ReportingPage);
      this.tabControl1.Controls.Add(this.ScriptingPage);
      resources.ApplyResources(this.tabControl1, "tabControl1");
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      // 
      // ModulePage
      // 
      this.ModulePage.Controls.Add(this.logWindow);
      this.ModulePage.Controls.Add(this.Language);
      this.ModulePage.Controls.Add(this.label14);
      this.ModulePage.Controls.Add(this.ReportAfterPowerOn);
      this.ModulePage.Controls.Add(this.label6);
      this.ModulePage.Controls.Add(this.ReportDelay);
      this.ModulePage.Controls.Add(this.label13);
      this.ModulePage.Controls.Add(this.label1);
      this.ModulePage.Controls.Add(this.ModuleNumber);
      this.ModulePage.Controls.Add(this.ImportButton);
      this.ModulePage.Controls.Add(this.label12);
      this.ModulePage.Controls.Add(this.ExportButton);
      resources.ApplyResources(this.ModulePage, "ModulePage");
      this.ModulePage.Name = "ModulePage";
      this.ModulePage.UseVisualStyleBackColor = true;
      // 
      // DetectionPage
      // 
      this.DetectionPage.Controls.Add(this.LogDetection);
      this.DetectionPage.Controls.Add(this.label7);
      this.DetectionPage.Controls.Add(this.MuxTime);
      this.DetectionPage.Controls.Add(this.label8);
      this.DetectionPage.Controls.Add(this.UseChannel2);
      this.DetectionPage.Controls.Add(this.label2);
      this.DetectionPage.Controls.Add(this.label5);
      this.DetectionPage.Controls.Add(this.DetectCount);
      this.DetectionPage.Controls.Add(this.PolarityDelay);
      this.DetectionPage.Controls.Add(this.label3);
      this.DetectionPage.Controls.Add(this.label4);
      this.DetectionPage.Controls.Add(this.PolarityCount);
      resources.ApplyResources(this.DetectionPage, "DetectionPage");
      this.DetectionPage.Name = "DetectionPage";
      this.DetectionPage.UseVisualStyleBackColor = true;
      // 
      // LogDetection
      // 
      resources.ApplyResources(this.LogDetection, "LogDetection");
      this.LogDetection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "LogDetection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.LogDetection.Name = "LogDetection";
      this.LogDetection.Tag = "Update";
      this.TheTooltip.SetToolTip(this.LogDetection, resources.GetString("LogDetection.ToolTip"));
      this.LogDetection.UseVisualStyleBackColor = true;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // MuxTime
      // 
      this.MuxTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "MuxTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.MuxTime, "MuxTime");
      this.MuxTime.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
      this.MuxTime.Name = "MuxTime";
      this.MuxTime.Tag = "Update";
      this.TheTooltip.SetToolTip(this.MuxTime, resources.GetString("MuxTime.ToolTip"));
      this.MuxTime.Value = new decimal(new int[] { 33, 0, 0, 0 });
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // ReportingPage
      // 
      this.ReportingPage.Controls.Add(this.label11);
      this.ReportingPage.Controls.Add(this.DeltaSpeedLabel);
      this.ReportingPage.Controls.Add(this.DeltaSpeed);
      this.ReportingPage.Controls.Add(this.label10);
      this.ReportingPage.Controls.Add(this.label9);
      this.ReportingPage.Controls.Add(this.DeltaQoSLabel);
      this.ReportingPage.Controls.Add(this.DeltaQoS);
      this.ReportingPage.Controls.Add(this.SuppressQoSLabel);
      this.ReportingPage.Controls.Add(this.SuppressQoS);
      this.ReportingPage.Controls.Add(this.ReportContainer);
      this.ReportingPage.Controls.Add(this.ReportQoS);
      this.ReportingPage.Controls.Add(this.ReportSpeed);
      this.ReportingPage.Controls.Add(this.Report7D);
      this.ReportingPage.Controls.Add(this.ReportRX8);
      resources.ApplyResources(this.ReportingPage, "ReportingPage");
      this.ReportingPage.Name = "ReportingPage";
      this.ReportingPage.UseVisualStyleBackColor = true;
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // DeltaSpeedLabel
      // 
      resources.ApplyResources(this.DeltaSpeedLabel, "DeltaSpeedLabel");
      this.DeltaSpeedLabel.Name = "DeltaSpeedLabel";
      // 
      // DeltaSpeed
      // 
      this.DeltaSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "SpeedDelta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.DeltaSpeed, "DeltaSpeed");
      this.DeltaSpeed.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.DeltaSpeed.Name = "DeltaSpeed";
      this.DeltaSpeed.Tag = "Update";
      this.TheTooltip.SetToolTip(this.DeltaSpeed, resources.GetString("DeltaSpeed.ToolTip"));
      this.DeltaSpeed.Value = new decimal(new int[] { 3, 0, 0, 0 });
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // DeltaQoSLabel
      // 
      resources.ApplyResources(this.DeltaQoSLabel, "DeltaQoSLabel");
      this.DeltaQoSLabel.Name = "DeltaQoSLabel";
      // 
      // DeltaQoS
      // 
      this.DeltaQoS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "QoSDelta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.DeltaQoS, "DeltaQoS");
      this.DeltaQoS.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.DeltaQoS.Name = "DeltaQoS";
      this.DeltaQoS.Tag = "Update";
      this.TheTooltip.SetToolTip(this.DeltaQoS, resources.GetString("DeltaQoS.ToolTip"));
      this.DeltaQoS.Value = new decimal(new int[] { 5, 0, 0, 0 });
      // 
      // SuppressQoSLabel
      // 
      resources.ApplyResources(this.SuppressQoSLabel, "SuppressQoSLabel");
      this.SuppressQoSLabel.Name = "SuppressQoSLabel";
      // 
      // SuppressQoS
      // 
      this.SuppressQoS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.RailComBindingSource, "QoSSuppress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.SuppressQoS, "SuppressQoS");
      this.SuppressQoS.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
      this.SuppressQoS.Name = "SuppressQoS";
      this.SuppressQoS.Tag = "Update";
      this.TheTooltip.SetToolTip(this.SuppressQoS, resources.GetString("SuppressQoS.ToolTip"));
      this.SuppressQoS.Value = new decimal(new int[] { 10, 0, 0, 0 });
      // 
      // ReportContainer
      // 
      resources.ApplyResources(this.ReportContainer, "ReportContainer");
      this.ReportContainer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportContainer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportContainer.Name = "ReportContainer";
      this.ReportContainer.Tag = "Update";
      this.ReportContainer.UseVisualStyleBackColor = true;
      // 
      // ReportQoS
      // 
      resources.ApplyResources(this.ReportQoS, "ReportQoS");
      this.ReportQoS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportQoS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportQoS.Name = "ReportQoS";
      this.ReportQoS.Tag = "Update";
      this.TheTooltip.SetToolTip(this.ReportQoS, resources.GetString("ReportQoS.ToolTip"));
      this.ReportQoS.UseVisualStyleBackColor = true;
      this.ReportQoS.CheckedChanged += new System.EventHandler(this.ReportQoS_CheckedChanged);
      // 
      // ReportSpeed
      // 
      resources.ApplyResources(this.ReportSpeed, "ReportSpeed");
      this.ReportSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.RailComBindingSource, "ReportSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.ReportSpeed.Name = "ReportSpeed";
      this.ReportSpeed.Tag = "Update";
      this.ReportSpeed.UseVisualStyleBackColor = true;
      this.ReportSpeed.CheckedChanged += new System.EventHandler(this.ReportSpeed_CheckedChanged);
      // 
      // ScriptingPage
      // 
      this.ScriptingPage.Controls.Add(this.script_Panel1);
      resources.ApplyResources(this.ScriptingPage, "ScriptingPage");
      this.ScriptingPage.Name = "ScriptingPage";
      this.ScriptingPage.UseVisualStyleBackColor = true;
      // 
      // script_Panel1
      // 
      resources.ApplyResources(this.script_Panel1, "script_Panel1");
      this.script_Panel1.ForeColor = System.Drawing.Color.RoyalBlue;
      this.script_Panel1.Loaded = true;
      this.script_Panel1.Name = "script_Panel1";
      // 
      // Module_Props
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "Module_Props";
      this.Activated += new System.EventHandler(this.Module_Props_Activated);
      this.MainGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
      this.Button_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ReportDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RailComBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ModuleNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DetectCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PolarityCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PolarityDelay)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.ModulePage.ResumeLayout(false);
      this.ModulePage.PerformLayout();
      this.DetectionPage.ResumeLayout(false);
      this.DetectionPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MuxTime)).EndInit();
      this.ReportingPage.ResumeLayout(false);
      this.ReportingPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DeltaSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DeltaQoS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SuppressQoS)).EndInit();
      this.ScriptingPage.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
