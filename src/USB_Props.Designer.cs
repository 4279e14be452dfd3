namespace DR5000
{
	partial class USB_Props
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USB_Props));
			this.labelDR_Name = new System.Windows.Forms.Label();
			this.DR5000_Combo = new System.Windows.Forms.ComboBox();
			this.drCommandLabel = new System.Windows.Forms.Label();
			this.DCMD_Port = new System.Windows.Forms.TextBox();
			this.XNET_Port = new System.Windows.Forms.TextBox();
			this.labelXNET = new System.Windows.Forms.Label();
			this.LNET_Port = new System.Windows.Forms.TextBox();
			this.labelLNET = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.factoryReset = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.programUpdateStatus = new System.Windows.Forms.TextBox();
			this.updateFirmware_Button = new System.Windows.Forms.Button();
			this.labelDR_Version = new System.Windows.Forms.Label();
			this.dr5000Version = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.currentVersion = new System.Windows.Forms.TextBox();
			this.MainGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
			this.Button_Panel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainGroup
			// 
			this.MainGroup.Controls.Add(this.groupBox2);
			this.MainGroup.Controls.Add(this.groupBox1);
			this.MainGroup.Controls.Add(this.DR5000_Combo);
			this.MainGroup.Controls.Add(this.labelDR_Name);
			this.MainGroup.Controls.SetChildIndex(this.labelDR_Name, 0);
			this.MainGroup.Controls.SetChildIndex(this.DR5000_Combo, 0);
			this.MainGroup.Controls.SetChildIndex(this.groupBox1, 0);
			this.MainGroup.Controls.SetChildIndex(this.groupBox2, 0);
			this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
			// 
			// Apply_Button
			// 
			this.Apply_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Apply_Button.FlatAppearance.BorderSize = 0;
			this.Apply_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Apply_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Cancel_Button.FlatAppearance.BorderSize = 0;
			this.Cancel_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
			// 
			// labelDR_Name
			// 
			resources.ApplyResources(this.labelDR_Name, "labelDR_Name");
			this.labelDR_Name.Name = "labelDR_Name";
			// 
			// DR5000_Combo
			// 
			this.DR5000_Combo.BackColor = System.Drawing.Color.White;
			this.DR5000_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DR5000_Combo.ForeColor = System.Drawing.Color.Black;
			this.DR5000_Combo.FormattingEnabled = true;
			resources.ApplyResources(this.DR5000_Combo, "DR5000_Combo");
			this.DR5000_Combo.Name = "DR5000_Combo";
			this.DR5000_Combo.SelectedIndexChanged += new System.EventHandler(this.DR5000_Combo_SelectedIndexChanged);
			// 
			// drCommandLabel
			// 
			resources.ApplyResources(this.drCommandLabel, "drCommandLabel");
			this.drCommandLabel.Name = "drCommandLabel";
			// 
			// DCMD_Port
			// 
			this.DCMD_Port.BackColor = System.Drawing.Color.White;
			this.DCMD_Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DCMD_Port.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "COMPortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DCMD_Port.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.DCMD_Port, "DCMD_Port");
			this.DCMD_Port.Name = "DCMD_Port";
			this.DCMD_Port.ReadOnly = true;
			// 
			// XNET_Port
			// 
			this.XNET_Port.BackColor = System.Drawing.Color.White;
			this.XNET_Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.XNET_Port.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.XNET_Port, "XNET_Port");
			this.XNET_Port.Name = "XNET_Port";
			this.XNET_Port.ReadOnly = true;
			// 
			// labelXNET
			// 
			resources.ApplyResources(this.labelXNET, "labelXNET");
			this.labelXNET.Name = "labelXNET";
			// 
			// LNET_Port
			// 
			this.LNET_Port.BackColor = System.Drawing.Color.White;
			this.LNET_Port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LNET_Port.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.LNET_Port, "LNET_Port");
			this.LNET_Port.Name = "LNET_Port";
			this.LNET_Port.ReadOnly = true;
			// 
			// labelLNET
			// 
			resources.ApplyResources(this.labelLNET, "labelLNET");
			this.labelLNET.Name = "labelLNET";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.drCommandLabel);
			this.groupBox1.Controls.Add(this.LNET_Port);
			this.groupBox1.Controls.Add(this.DCMD_Port);
			this.groupBox1.Controls.Add(this.labelLNET);
			this.groupBox1.Controls.Add(this.labelXNET);
			this.groupBox1.Controls.Add(this.XNET_Port);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.factoryReset);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.programUpdateStatus);
			this.groupBox2.Controls.Add(this.updateFirmware_Button);
			this.groupBox2.Controls.Add(this.labelDR_Version);
			this.groupBox2.Controls.Add(this.dr5000Version);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.currentVersion);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// factoryReset
			// 
			this.factoryReset.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.factoryReset, "factoryReset");
			this.factoryReset.Name = "factoryReset";
			this.TheTooltip.SetToolTip(this.factoryReset, resources.GetString("factoryReset.ToolTip"));
			this.factoryReset.UseVisualStyleBackColor = true;
			this.factoryReset.Click += new System.EventHandler(this.factoryReset_Click);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// programUpdateStatus
			// 
			this.programUpdateStatus.BackColor = System.Drawing.Color.White;
			this.programUpdateStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.programUpdateStatus, "programUpdateStatus");
			this.programUpdateStatus.Name = "programUpdateStatus";
			this.programUpdateStatus.ReadOnly = true;
			// 
			// updateFirmware_Button
			// 
			this.updateFirmware_Button.FlatAppearance.BorderSize = 0;
			this.updateFirmware_Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
			this.updateFirmware_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
			resources.ApplyResources(this.updateFirmware_Button, "updateFirmware_Button");
			this.updateFirmware_Button.ForeColor = System.Drawing.Color.Black;
			this.updateFirmware_Button.Name = "updateFirmware_Button";
			this.TheTooltip.SetToolTip(this.updateFirmware_Button, resources.GetString("updateFirmware_Button.ToolTip"));
			this.updateFirmware_Button.UseVisualStyleBackColor = true;
			this.updateFirmware_Button.Click += new System.EventHandler(this.updateFirmware_Button_Click);
			// 
			// labelDR_Version
			// 
			resources.ApplyResources(this.labelDR_Version, "labelDR_Version");
			this.labelDR_Version.Name = "labelDR_Version";
			// 
			// dr5000Version
			// 
			this.dr5000Version.BackColor = System.Drawing.Color.White;
			this.dr5000Version.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dr5000Version.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "Version", true));
			this.dr5000Version.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.dr5000Version, "dr5000Version");
			this.dr5000Version.Name = "dr5000Version";
			this.dr5000Version.ReadOnly = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// currentVersion
			// 
			this.currentVersion.BackColor = System.Drawing.Color.White;
			this.currentVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.currentVersion.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.currentVersion, "currentVersion");
			this.currentVersion.Name = "currentVersion";
			this.currentVersion.ReadOnly = true;
			// 
			// USB_Props
			// 
			resources.ApplyResources(this, "$this");
			this.HasApplyButton = false;
			this.Name = "USB_Props";
			this.Activated += new System.EventHandler(this.USB_Props_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.USB_Props_FormClosed);
			this.MainGroup.ResumeLayout(false);
			this.MainGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
			this.Button_Panel.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label labelDR_Name;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label drCommandLabel;
		private System.Windows.Forms.TextBox LNET_Port;
		private System.Windows.Forms.TextBox DCMD_Port;
		private System.Windows.Forms.Label labelLNET;
		private System.Windows.Forms.Label labelXNET;
		private System.Windows.Forms.TextBox XNET_Port;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelDR_Version;
		private System.Windows.Forms.TextBox dr5000Version;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox currentVersion;
		private System.Windows.Forms.Button updateFirmware_Button;
		private System.Windows.Forms.TextBox programUpdateStatus;
		private System.Windows.Forms.Button factoryReset;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.ComboBox DR5000_Combo;
	}
}
