namespace DR5000
{
    partial class Monitor_Props
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monitor_Props));
            this.RC0_0_ID = new System.Windows.Forms.Label();
            this.RC2_0_ID = new System.Windows.Forms.Label();
            this.RC0_0_FB = new System.Windows.Forms.Label();
            this.RC2_0_FB = new System.Windows.Forms.Label();
            this.RC0_0_TX = new System.Windows.Forms.Label();
            this.RC2_0_TX = new System.Windows.Forms.Label();
            this.RC2_1_TX = new System.Windows.Forms.Label();
            this.RC0_1_TX = new System.Windows.Forms.Label();
            this.RC2_1_FB = new System.Windows.Forms.Label();
            this.RC0_1_FB = new System.Windows.Forms.Label();
            this.RC2_1_ID = new System.Windows.Forms.Label();
            this.RC0_1_ID = new System.Windows.Forms.Label();
            this.RC2_2_TX = new System.Windows.Forms.Label();
            this.RC0_2_TX = new System.Windows.Forms.Label();
            this.RC2_2_FB = new System.Windows.Forms.Label();
            this.RC0_2_FB = new System.Windows.Forms.Label();
            this.RC2_2_ID = new System.Windows.Forms.Label();
            this.RC0_2_ID = new System.Windows.Forms.Label();
            this.RC2_3_TX = new System.Windows.Forms.Label();
            this.RC0_3_TX = new System.Windows.Forms.Label();
            this.RC2_3_FB = new System.Windows.Forms.Label();
            this.RC0_3_FB = new System.Windows.Forms.Label();
            this.RC2_3_ID = new System.Windows.Forms.Label();
            this.RC0_3_ID = new System.Windows.Forms.Label();
            this.RC3_0_TX = new System.Windows.Forms.Label();
            this.RC1_0_TX = new System.Windows.Forms.Label();
            this.RC3_0_FB = new System.Windows.Forms.Label();
            this.RC1_0_FB = new System.Windows.Forms.Label();
            this.RC3_0_ID = new System.Windows.Forms.Label();
            this.RC1_0_ID = new System.Windows.Forms.Label();
            this.RC3_1_TX = new System.Windows.Forms.Label();
            this.RC1_1_TX = new System.Windows.Forms.Label();
            this.RC3_1_FB = new System.Windows.Forms.Label();
            this.RC1_1_FB = new System.Windows.Forms.Label();
            this.RC3_1_ID = new System.Windows.Forms.Label();
            this.RC1_1_ID = new System.Windows.Forms.Label();
            this.RC3_2_TX = new System.Windows.Forms.Label();
            this.RC1_2_TX = new System.Windows.Forms.Label();
            this.RC3_2_FB = new System.Windows.Forms.Label();
            this.RC1_2_FB = new System.Windows.Forms.Label();
            this.RC3_2_ID = new System.Windows.Forms.Label();
            this.RC1_2_ID = new System.Windows.Forms.Label();
            this.RC3_3_TX = new System.Windows.Forms.Label();
            this.RC1_3_TX = new System.Windows.Forms.Label();
            this.RC3_3_FB = new System.Windows.Forms.Label();
            this.RC1_3_FB = new System.Windows.Forms.Label();
            this.RC3_3_ID = new System.Windows.Forms.Label();
            this.RC1_3_ID = new System.Windows.Forms.Label();
            this.RCG_TX = new System.Windows.Forms.Label();
            this.RCG_FB = new System.Windows.Forms.Label();
            this.RCG_ID = new System.Windows.Forms.Label();
            this.RCG_BL = new System.Windows.Forms.Label();
            this.RC3_3_BL = new System.Windows.Forms.Label();
            this.RC1_3_BL = new System.Windows.Forms.Label();
            this.RC3_2_BL = new System.Windows.Forms.Label();
            this.RC1_2_BL = new System.Windows.Forms.Label();
            this.RC3_1_BL = new System.Windows.Forms.Label();
            this.RC1_1_BL = new System.Windows.Forms.Label();
            this.RC3_0_BL = new System.Windows.Forms.Label();
            this.RC1_0_BL = new System.Windows.Forms.Label();
            this.RC2_3_BL = new System.Windows.Forms.Label();
            this.RC0_3_BL = new System.Windows.Forms.Label();
            this.RC2_2_BL = new System.Windows.Forms.Label();
            this.RC0_2_BL = new System.Windows.Forms.Label();
            this.RC2_1_BL = new System.Windows.Forms.Label();
            this.RC0_1_BL = new System.Windows.Forms.Label();
            this.RC2_0_BL = new System.Windows.Forms.Label();
            this.RC0_0_BL = new System.Windows.Forms.Label();
            this.RefreshMonitor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.POM_CheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.POM_Value_label = new System.Windows.Forms.Label();
            this.CV_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.POM_Loco_label = new System.Windows.Forms.Label();
            this.POM_ClearTimer = new System.Windows.Forms.Timer(this.components);
            this.POM_TimeoutTimer = new System.Windows.Forms.Timer(this.components);
            this.MainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).BeginInit();
            this.Button_Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CV_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.groupBox1);
            this.MainGroup.Controls.Add(this.label9);
            this.MainGroup.Controls.Add(this.label7);
            this.MainGroup.Controls.Add(this.label8);
            this.MainGroup.Controls.Add(this.label5);
            this.MainGroup.Controls.Add(this.label6);
            this.MainGroup.Controls.Add(this.label4);
            this.MainGroup.Controls.Add(this.label3);
            this.MainGroup.Controls.Add(this.RCG_BL);
            this.MainGroup.Controls.Add(this.RC3_3_BL);
            this.MainGroup.Controls.Add(this.RC1_3_BL);
            this.MainGroup.Controls.Add(this.RC3_2_BL);
            this.MainGroup.Controls.Add(this.RC1_2_BL);
            this.MainGroup.Controls.Add(this.RC3_1_BL);
            this.MainGroup.Controls.Add(this.RC1_1_BL);
            this.MainGroup.Controls.Add(this.RC3_0_BL);
            this.MainGroup.Controls.Add(this.RC1_0_BL);
            this.MainGroup.Controls.Add(this.RC2_3_BL);
            this.MainGroup.Controls.Add(this.RC0_3_BL);
            this.MainGroup.Controls.Add(this.RC2_2_BL);
            this.MainGroup.Controls.Add(this.RC0_2_BL);
            this.MainGroup.Controls.Add(this.RC2_1_BL);
            this.MainGroup.Controls.Add(this.RC0_1_BL);
            this.MainGroup.Controls.Add(this.RC2_0_BL);
            this.MainGroup.Controls.Add(this.RC0_0_BL);
            this.MainGroup.Controls.Add(this.RCG_TX);
            this.MainGroup.Controls.Add(this.RCG_FB);
            this.MainGroup.Controls.Add(this.RCG_ID);
            this.MainGroup.Controls.Add(this.RC3_3_TX);
            this.MainGroup.Controls.Add(this.RC1_3_TX);
            this.MainGroup.Controls.Add(this.RC3_3_FB);
            this.MainGroup.Controls.Add(this.RC1_3_FB);
            this.MainGroup.Controls.Add(this.RC3_3_ID);
            this.MainGroup.Controls.Add(this.RC1_3_ID);
            this.MainGroup.Controls.Add(this.RC3_2_TX);
            this.MainGroup.Controls.Add(this.RC1_2_TX);
            this.MainGroup.Controls.Add(this.RC3_2_FB);
            this.MainGroup.Controls.Add(this.RC1_2_FB);
            this.MainGroup.Controls.Add(this.RC3_2_ID);
            this.MainGroup.Controls.Add(this.RC1_2_ID);
            this.MainGroup.Controls.Add(this.RC3_1_TX);
            this.MainGroup.Controls.Add(this.RC1_1_TX);
            this.MainGroup.Controls.Add(this.RC3_1_FB);
            this.MainGroup.Controls.Add(this.RC1_1_FB);
            this.MainGroup.Controls.Add(this.RC3_1_ID);
            this.MainGroup.Controls.Add(this.RC1_1_ID);
            this.MainGroup.Controls.Add(this.RC3_0_TX);
            this.MainGroup.Controls.Add(this.RC1_0_TX);
            this.MainGroup.Controls.Add(this.RC3_0_FB);
            this.MainGroup.Controls.Add(this.RC1_0_FB);
            this.MainGroup.Controls.Add(this.RC3_0_ID);
            this.MainGroup.Controls.Add(this.RC1_0_ID);
            this.MainGroup.Controls.Add(this.RC2_3_TX);
            this.MainGroup.Controls.Add(this.RC0_3_TX);
            this.MainGroup.Controls.Add(this.RC2_3_FB);
            this.MainGroup.Controls.Add(this.RC0_3_FB);
            this.MainGroup.Controls.Add(this.RC2_3_ID);
            this.MainGroup.Controls.Add(this.RC0_3_ID);
            this.MainGroup.Controls.Add(this.RC2_2_TX);
            this.MainGroup.Controls.Add(this.RC0_2_TX);
            this.MainGroup.Controls.Add(this.RC2_2_FB);
            this.MainGroup.Controls.Add(this.RC0_2_FB);
            this.MainGroup.Controls.Add(this.RC2_2_ID);
            this.MainGroup.Controls.Add(this.RC0_2_ID);
            this.MainGroup.Controls.Add(this.RC2_1_TX);
            this.MainGroup.Controls.Add(this.RC0_1_TX);
            this.MainGroup.Controls.Add(this.RC2_1_FB);
            this.MainGroup.Controls.Add(this.RC0_1_FB);
            this.MainGroup.Controls.Add(this.RC2_1_ID);
            this.MainGroup.Controls.Add(this.RC0_1_ID);
            this.MainGroup.Controls.Add(this.RC2_0_TX);
            this.MainGroup.Controls.Add(this.RC0_0_TX);
            this.MainGroup.Controls.Add(this.RC2_0_FB);
            this.MainGroup.Controls.Add(this.RC0_0_FB);
            this.MainGroup.Controls.Add(this.RC2_0_ID);
            this.MainGroup.Controls.Add(this.RC0_0_ID);
            resources.ApplyResources(this.MainGroup, "MainGroup");
            this.MainGroup.Controls.SetChildIndex(this.RC0_0_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_0_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_0_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_0_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.comingSoon, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_0_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_0_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_1_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_1_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_1_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_1_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_1_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_1_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_2_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_2_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_2_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_2_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_2_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_2_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_3_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_3_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_3_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_3_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_3_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_3_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_0_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_0_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_0_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_0_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_0_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_0_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_1_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_1_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_1_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_1_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_1_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_1_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_2_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_2_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_2_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_2_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_2_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_2_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_3_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_3_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_3_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_3_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_3_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_3_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RCG_ID, 0);
            this.MainGroup.Controls.SetChildIndex(this.RCG_FB, 0);
            this.MainGroup.Controls.SetChildIndex(this.RCG_TX, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_0_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_0_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_1_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_1_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_2_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_2_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC0_3_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC2_3_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_0_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_0_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_1_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_1_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_2_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_2_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC1_3_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RC3_3_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.RCG_BL, 0);
            this.MainGroup.Controls.SetChildIndex(this.label3, 0);
            this.MainGroup.Controls.SetChildIndex(this.label4, 0);
            this.MainGroup.Controls.SetChildIndex(this.label6, 0);
            this.MainGroup.Controls.SetChildIndex(this.label5, 0);
            this.MainGroup.Controls.SetChildIndex(this.label8, 0);
            this.MainGroup.Controls.SetChildIndex(this.label7, 0);
            this.MainGroup.Controls.SetChildIndex(this.label9, 0);
            this.MainGroup.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // Property_Image
            // 
            resources.ApplyResources(this.Property_Image, "Property_Image");
            // 
            // Button_Panel
            // 
            this.Button_Panel.Controls.Add(this.RefreshMonitor);
            resources.ApplyResources(this.Button_Panel, "Button_Panel");
            this.Button_Panel.Controls.SetChildIndex(this.RefreshMonitor, 0);
            this.Button_Panel.Controls.SetChildIndex(this.Cancel_Button, 0);
            this.Button_Panel.Controls.SetChildIndex(this.Apply_Button, 0);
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
            // RC0_0_ID
            // 
            resources.ApplyResources(this.RC0_0_ID, "RC0_0_ID");
            this.RC0_0_ID.Name = "RC0_0_ID";
            // 
            // RC2_0_ID
            // 
            resources.ApplyResources(this.RC2_0_ID, "RC2_0_ID");
            this.RC2_0_ID.Name = "RC2_0_ID";
            // 
            // RC0_0_FB
            // 
            this.RC0_0_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_0_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_0_FB, "RC0_0_FB");
            this.RC0_0_FB.ForeColor = System.Drawing.Color.White;
            this.RC0_0_FB.Name = "RC0_0_FB";
            this.RC0_0_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_0_FB
            // 
            this.RC2_0_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_0_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_0_FB, "RC2_0_FB");
            this.RC2_0_FB.ForeColor = System.Drawing.Color.White;
            this.RC2_0_FB.Name = "RC2_0_FB";
            this.RC2_0_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_0_TX
            // 
            this.RC0_0_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC0_0_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_0_TX, "RC0_0_TX");
            this.RC0_0_TX.ForeColor = System.Drawing.Color.Black;
            this.RC0_0_TX.Name = "RC0_0_TX";
            // 
            // RC2_0_TX
            // 
            this.RC2_0_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC2_0_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_0_TX, "RC2_0_TX");
            this.RC2_0_TX.ForeColor = System.Drawing.Color.Black;
            this.RC2_0_TX.Name = "RC2_0_TX";
            // 
            // RC2_1_TX
            // 
            this.RC2_1_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC2_1_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_1_TX, "RC2_1_TX");
            this.RC2_1_TX.ForeColor = System.Drawing.Color.Black;
            this.RC2_1_TX.Name = "RC2_1_TX";
            // 
            // RC0_1_TX
            // 
            this.RC0_1_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC0_1_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_1_TX, "RC0_1_TX");
            this.RC0_1_TX.ForeColor = System.Drawing.Color.Black;
            this.RC0_1_TX.Name = "RC0_1_TX";
            // 
            // RC2_1_FB
            // 
            this.RC2_1_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_1_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_1_FB, "RC2_1_FB");
            this.RC2_1_FB.ForeColor = System.Drawing.Color.White;
            this.RC2_1_FB.Name = "RC2_1_FB";
            this.RC2_1_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_1_FB
            // 
            this.RC0_1_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_1_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_1_FB, "RC0_1_FB");
            this.RC0_1_FB.ForeColor = System.Drawing.Color.White;
            this.RC0_1_FB.Name = "RC0_1_FB";
            this.RC0_1_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_1_ID
            // 
            resources.ApplyResources(this.RC2_1_ID, "RC2_1_ID");
            this.RC2_1_ID.Name = "RC2_1_ID";
            // 
            // RC0_1_ID
            // 
            resources.ApplyResources(this.RC0_1_ID, "RC0_1_ID");
            this.RC0_1_ID.Name = "RC0_1_ID";
            // 
            // RC2_2_TX
            // 
            this.RC2_2_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC2_2_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_2_TX, "RC2_2_TX");
            this.RC2_2_TX.ForeColor = System.Drawing.Color.Black;
            this.RC2_2_TX.Name = "RC2_2_TX";
            // 
            // RC0_2_TX
            // 
            this.RC0_2_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC0_2_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_2_TX, "RC0_2_TX");
            this.RC0_2_TX.ForeColor = System.Drawing.Color.Black;
            this.RC0_2_TX.Name = "RC0_2_TX";
            // 
            // RC2_2_FB
            // 
            this.RC2_2_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_2_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_2_FB, "RC2_2_FB");
            this.RC2_2_FB.ForeColor = System.Drawing.Color.White;
            this.RC2_2_FB.Name = "RC2_2_FB";
            this.RC2_2_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_2_FB
            // 
            this.RC0_2_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_2_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_2_FB, "RC0_2_FB");
            this.RC0_2_FB.ForeColor = System.Drawing.Color.White;
            this.RC0_2_FB.Name = "RC0_2_FB";
            this.RC0_2_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_2_ID
            // 
            resources.ApplyResources(this.RC2_2_ID, "RC2_2_ID");
            this.RC2_2_ID.Name = "RC2_2_ID";
            // 
            // RC0_2_ID
            // 
            resources.ApplyResources(this.RC0_2_ID, "RC0_2_ID");
            this.RC0_2_ID.Name = "RC0_2_ID";
            // 
            // RC2_3_TX
            // 
            this.RC2_3_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC2_3_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_3_TX, "RC2_3_TX");
            this.RC2_3_TX.ForeColor = System.Drawing.Color.Black;
            this.RC2_3_TX.Name = "RC2_3_TX";
            // 
            // RC0_3_TX
            // 
            this.RC0_3_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC0_3_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_3_TX, "RC0_3_TX");
            this.RC0_3_TX.ForeColor = System.Drawing.Color.Black;
            this.RC0_3_TX.Name = "RC0_3_TX";
            // 
            // RC2_3_FB
            // 
            this.RC2_3_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_3_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_3_FB, "RC2_3_FB");
            this.RC2_3_FB.ForeColor = System.Drawing.Color.White;
            this.RC2_3_FB.Name = "RC2_3_FB";
            this.RC2_3_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_3_FB
            // 
            this.RC0_3_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_3_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_3_FB, "RC0_3_FB");
            this.RC0_3_FB.ForeColor = System.Drawing.Color.White;
            this.RC0_3_FB.Name = "RC0_3_FB";
            this.RC0_3_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_3_ID
            // 
            resources.ApplyResources(this.RC2_3_ID, "RC2_3_ID");
            this.RC2_3_ID.Name = "RC2_3_ID";
            // 
            // RC0_3_ID
            // 
            resources.ApplyResources(this.RC0_3_ID, "RC0_3_ID");
            this.RC0_3_ID.Name = "RC0_3_ID";
            // 
            // RC3_0_TX
            // 
            this.RC3_0_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC3_0_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_0_TX, "RC3_0_TX");
            this.RC3_0_TX.ForeColor = System.Drawing.Color.Black;
            this.RC3_0_TX.Name = "RC3_0_TX";
            // 
            // RC1_0_TX
            // 
            this.RC1_0_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC1_0_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_0_TX, "RC1_0_TX");
            this.RC1_0_TX.ForeColor = System.Drawing.Color.Black;
            this.RC1_0_TX.Name = "RC1_0_TX";
            // 
            // RC3_0_FB
            // 
            this.RC3_0_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_0_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_0_FB, "RC3_0_FB");
            this.RC3_0_FB.ForeColor = System.Drawing.Color.White;
            this.RC3_0_FB.Name = "RC3_0_FB";
            this.RC3_0_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_0_FB
            // 
            this.RC1_0_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_0_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_0_FB, "RC1_0_FB");
            this.RC1_0_FB.ForeColor = System.Drawing.Color.White;
            this.RC1_0_FB.Name = "RC1_0_FB";
            this.RC1_0_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_0_ID
            // 
            resources.ApplyResources(this.RC3_0_ID, "RC3_0_ID");
            this.RC3_0_ID.Name = "RC3_0_ID";
            // 
            // RC1_0_ID
            // 
            resources.ApplyResources(this.RC1_0_ID, "RC1_0_ID");
            this.RC1_0_ID.Name = "RC1_0_ID";
            // 
            // RC3_1_TX
            // 
            this.RC3_1_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC3_1_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_1_TX, "RC3_1_TX");
            this.RC3_1_TX.ForeColor = System.Drawing.Color.Black;
            this.RC3_1_TX.Name = "RC3_1_TX";
            // 
            // RC1_1_TX
            // 
            this.RC1_1_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC1_1_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_1_TX, "RC1_1_TX");
            this.RC1_1_TX.ForeColor = System.Drawing.Color.Black;
            this.RC1_1_TX.Name = "RC1_1_TX";
            // 
            // RC3_1_FB
            // 
            this.RC3_1_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_1_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_1_FB, "RC3_1_FB");
            this.RC3_1_FB.ForeColor = System.Drawing.Color.White;
            this.RC3_1_FB.Name = "RC3_1_FB";
            this.RC3_1_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_1_FB
            // 
            this.RC1_1_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_1_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_1_FB, "RC1_1_FB");
            this.RC1_1_FB.ForeColor = System.Drawing.Color.White;
            this.RC1_1_FB.Name = "RC1_1_FB";
            this.RC1_1_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_1_ID
            // 
            resources.ApplyResources(this.RC3_1_ID, "RC3_1_ID");
            this.RC3_1_ID.Name = "RC3_1_ID";
            // 
            // RC1_1_ID
            // 
            resources.ApplyResources(this.RC1_1_ID, "RC1_1_ID");
            this.RC1_1_ID.Name = "RC1_1_ID";
            // 
            // RC3_2_TX
            // 
            this.RC3_2_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC3_2_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_2_TX, "RC3_2_TX");
            this.RC3_2_TX.ForeColor = System.Drawing.Color.Black;
            this.RC3_2_TX.Name = "RC3_2_TX";
            // 
            // RC1_2_TX
            // 
            this.RC1_2_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC1_2_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_2_TX, "RC1_2_TX");
            this.RC1_2_TX.ForeColor = System.Drawing.Color.Black;
            this.RC1_2_TX.Name = "RC1_2_TX";
            // 
            // RC3_2_FB
            // 
            this.RC3_2_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_2_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_2_FB, "RC3_2_FB");
            this.RC3_2_FB.ForeColor = System.Drawing.Color.White;
            this.RC3_2_FB.Name = "RC3_2_FB";
            this.RC3_2_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_2_FB
            // 
            this.RC1_2_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_2_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_2_FB, "RC1_2_FB");
            this.RC1_2_FB.ForeColor = System.Drawing.Color.White;
            this.RC1_2_FB.Name = "RC1_2_FB";
            this.RC1_2_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_2_ID
            // 
            resources.ApplyResources(this.RC3_2_ID, "RC3_2_ID");
            this.RC3_2_ID.Name = "RC3_2_ID";
            // 
            // RC1_2_ID
            // 
            resources.ApplyResources(this.RC1_2_ID, "RC1_2_ID");
            this.RC1_2_ID.Name = "RC1_2_ID";
            // 
            // RC3_3_TX
            // 
            this.RC3_3_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC3_3_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_3_TX, "RC3_3_TX");
            this.RC3_3_TX.ForeColor = System.Drawing.Color.Black;
            this.RC3_3_TX.Name = "RC3_3_TX";
            // 
            // RC1_3_TX
            // 
            this.RC1_3_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RC1_3_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_3_TX, "RC1_3_TX");
            this.RC1_3_TX.ForeColor = System.Drawing.Color.Black;
            this.RC1_3_TX.Name = "RC1_3_TX";
            // 
            // RC3_3_FB
            // 
            this.RC3_3_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_3_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_3_FB, "RC3_3_FB");
            this.RC3_3_FB.ForeColor = System.Drawing.Color.White;
            this.RC3_3_FB.Name = "RC3_3_FB";
            this.RC3_3_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_3_FB
            // 
            this.RC1_3_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_3_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_3_FB, "RC1_3_FB");
            this.RC1_3_FB.ForeColor = System.Drawing.Color.White;
            this.RC1_3_FB.Name = "RC1_3_FB";
            this.RC1_3_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_3_ID
            // 
            resources.ApplyResources(this.RC3_3_ID, "RC3_3_ID");
            this.RC3_3_ID.Name = "RC3_3_ID";
            // 
            // RC1_3_ID
            // 
            resources.ApplyResources(this.RC1_3_ID, "RC1_3_ID");
            this.RC1_3_ID.Name = "RC1_3_ID";
            // 
            // RCG_TX
            // 
            this.RCG_TX.BackColor = System.Drawing.Color.AliceBlue;
            this.RCG_TX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RCG_TX, "RCG_TX");
            this.RCG_TX.ForeColor = System.Drawing.Color.Black;
            this.RCG_TX.Name = "RCG_TX";
            // 
            // RCG_FB
            // 
            this.RCG_FB.BackColor = System.Drawing.Color.RoyalBlue;
            this.RCG_FB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RCG_FB, "RCG_FB");
            this.RCG_FB.ForeColor = System.Drawing.Color.White;
            this.RCG_FB.Name = "RCG_FB";
            this.RCG_FB.Click += new System.EventHandler(this.Block_Click);
            // 
            // RCG_ID
            // 
            resources.ApplyResources(this.RCG_ID, "RCG_ID");
            this.RCG_ID.Name = "RCG_ID";
            // 
            // RCG_BL
            // 
            this.RCG_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RCG_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RCG_BL, "RCG_BL");
            this.RCG_BL.ForeColor = System.Drawing.Color.White;
            this.RCG_BL.Name = "RCG_BL";
            this.RCG_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_3_BL
            // 
            this.RC3_3_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_3_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_3_BL, "RC3_3_BL");
            this.RC3_3_BL.ForeColor = System.Drawing.Color.White;
            this.RC3_3_BL.Name = "RC3_3_BL";
            this.RC3_3_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_3_BL
            // 
            this.RC1_3_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_3_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_3_BL, "RC1_3_BL");
            this.RC1_3_BL.ForeColor = System.Drawing.Color.White;
            this.RC1_3_BL.Name = "RC1_3_BL";
            this.RC1_3_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_2_BL
            // 
            this.RC3_2_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_2_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_2_BL, "RC3_2_BL");
            this.RC3_2_BL.ForeColor = System.Drawing.Color.White;
            this.RC3_2_BL.Name = "RC3_2_BL";
            this.RC3_2_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_2_BL
            // 
            this.RC1_2_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_2_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_2_BL, "RC1_2_BL");
            this.RC1_2_BL.ForeColor = System.Drawing.Color.White;
            this.RC1_2_BL.Name = "RC1_2_BL";
            this.RC1_2_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_1_BL
            // 
            this.RC3_1_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_1_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_1_BL, "RC3_1_BL");
            this.RC3_1_BL.ForeColor = System.Drawing.Color.White;
            this.RC3_1_BL.Name = "RC3_1_BL";
            this.RC3_1_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_1_BL
            // 
            this.RC1_1_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_1_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_1_BL, "RC1_1_BL");
            this.RC1_1_BL.ForeColor = System.Drawing.Color.White;
            this.RC1_1_BL.Name = "RC1_1_BL";
            this.RC1_1_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC3_0_BL
            // 
            this.RC3_0_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC3_0_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC3_0_BL, "RC3_0_BL");
            this.RC3_0_BL.ForeColor = System.Drawing.Color.White;
            this.RC3_0_BL.Name = "RC3_0_BL";
            this.RC3_0_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC1_0_BL
            // 
            this.RC1_0_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC1_0_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC1_0_BL, "RC1_0_BL");
            this.RC1_0_BL.ForeColor = System.Drawing.Color.White;
            this.RC1_0_BL.Name = "RC1_0_BL";
            this.RC1_0_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_3_BL
            // 
            this.RC2_3_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_3_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_3_BL, "RC2_3_BL");
            this.RC2_3_BL.ForeColor = System.Drawing.Color.White;
            this.RC2_3_BL.Name = "RC2_3_BL";
            this.RC2_3_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_3_BL
            // 
            this.RC0_3_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_3_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_3_BL, "RC0_3_BL");
            this.RC0_3_BL.ForeColor = System.Drawing.Color.White;
            this.RC0_3_BL.Name = "RC0_3_BL";
            this.RC0_3_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_2_BL
            // 
            this.RC2_2_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_2_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_2_BL, "RC2_2_BL");
            this.RC2_2_BL.ForeColor = System.Drawing.Color.White;
            this.RC2_2_BL.Name = "RC2_2_BL";
            this.RC2_2_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_2_BL
            // 
            this.RC0_2_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_2_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_2_BL, "RC0_2_BL");
            this.RC0_2_BL.ForeColor = System.Drawing.Color.White;
            this.RC0_2_BL.Name = "RC0_2_BL";
            this.RC0_2_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_1_BL
            // 
            this.RC2_1_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_1_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_1_BL, "RC2_1_BL");
            this.RC2_1_BL.ForeColor = System.Drawing.Color.White;
            this.RC2_1_BL.Name = "RC2_1_BL";
            this.RC2_1_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_1_BL
            // 
            this.RC0_1_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_1_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_1_BL, "RC0_1_BL");
            this.RC0_1_BL.ForeColor = System.Drawing.Color.White;
            this.RC0_1_BL.Name = "RC0_1_BL";
            this.RC0_1_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC2_0_BL
            // 
            this.RC2_0_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC2_0_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC2_0_BL, "RC2_0_BL");
            this.RC2_0_BL.ForeColor = System.Drawing.Color.White;
            this.RC2_0_BL.Name = "RC2_0_BL";
            this.RC2_0_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RC0_0_BL
            // 
            this.RC0_0_BL.BackColor = System.Drawing.Color.RoyalBlue;
            this.RC0_0_BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RC0_0_BL, "RC0_0_BL");
            this.RC0_0_BL.ForeColor = System.Drawing.Color.White;
            this.RC0_0_BL.Name = "RC0_0_BL";
            this.RC0_0_BL.Click += new System.EventHandler(this.Block_Click);
            // 
            // RefreshMonitor
            // 
            resources.ApplyResources(this.RefreshMonitor, "RefreshMonitor");
            this.RefreshMonitor.FlatAppearance.BorderSize = 0;
            this.RefreshMonitor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkOrange;
            this.RefreshMonitor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            this.RefreshMonitor.Image = global::DR5000.DR5000_Properties.Resources.redo;
            this.RefreshMonitor.Name = "RefreshMonitor";
            this.TheTooltip.SetToolTip(this.RefreshMonitor, resources.GetString("RefreshMonitor.ToolTip"));
            this.RefreshMonitor.UseVisualStyleBackColor = true;
            this.RefreshMonitor.Click += new System.EventHandler(this.RefreshMonitor_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CommandStationBindingSource, "SerialNumber", true));
            this.label9.Name = "label9";
            // 
            // POM_CheckBox
            // 
            resources.ApplyResources(this.POM_CheckBox, "POM_CheckBox");
            this.POM_CheckBox.Name = "POM_CheckBox";
            this.TheTooltip.SetToolTip(this.POM_CheckBox, resources.GetString("POM_CheckBox.ToolTip"));
            this.POM_CheckBox.UseVisualStyleBackColor = true;
            this.POM_CheckBox.CheckedChanged += new System.EventHandler(this.POM_CheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.POM_Value_label);
            this.groupBox1.Controls.Add(this.CV_NumericUpDown);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.POM_Loco_label);
            this.groupBox1.Controls.Add(this.POM_CheckBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // POM_Value_label
            // 
            this.POM_Value_label.BackColor = System.Drawing.Color.PowderBlue;
            this.POM_Value_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.POM_Value_label, "POM_Value_label");
            this.POM_Value_label.ForeColor = System.Drawing.Color.RoyalBlue;
            this.POM_Value_label.Name = "POM_Value_label";
            // 
            // CV_NumericUpDown
            // 
            resources.ApplyResources(this.CV_NumericUpDown, "CV_NumericUpDown");
            this.CV_NumericUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.CV_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CV_NumericUpDown.Name = "CV_NumericUpDown";
            this.TheTooltip.SetToolTip(this.CV_NumericUpDown, resources.GetString("CV_NumericUpDown.ToolTip"));
            this.CV_NumericUpDown.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.CV_NumericUpDown.ValueChanged += new System.EventHandler(this.CV_NumericUpDown_ValueChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // POM_Loco_label
            // 
            this.POM_Loco_label.BackColor = System.Drawing.Color.PowderBlue;
            this.POM_Loco_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.POM_Loco_label, "POM_Loco_label");
            this.POM_Loco_label.ForeColor = System.Drawing.Color.RoyalBlue;
            this.POM_Loco_label.Name = "POM_Loco_label";
            // 
            // POM_ClearTimer
            // 
            this.POM_ClearTimer.Interval = 4000;
            this.POM_ClearTimer.Tick += new System.EventHandler(this.POM_ClearTimer_Tick);
            // 
            // POM_TimeoutTimer
            // 
            this.POM_TimeoutTimer.Interval = 5000;
            this.POM_TimeoutTimer.Tick += new System.EventHandler(this.POM_TimeoutTimer_Tick);
            // 
            // Monitor_Props
            // 
            resources.ApplyResources(this, "$this");
            this.HasApplyButton = false;
            this.Name = "Monitor_Props";
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Property_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandStationBindingSource)).EndInit();
            this.Button_Panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CV_NumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label RC3_0_TX;
        private System.Windows.Forms.Label RC1_0_TX;
        private System.Windows.Forms.Label RC3_0_FB;
        private System.Windows.Forms.Label RC1_0_FB;
        private System.Windows.Forms.Label RC3_0_ID;
        private System.Windows.Forms.Label RC1_0_ID;
        private System.Windows.Forms.Label RC2_3_TX;
        private System.Windows.Forms.Label RC0_3_TX;
        private System.Windows.Forms.Label RC2_3_FB;
        private System.Windows.Forms.Label RC0_3_FB;
        private System.Windows.Forms.Label RC2_3_ID;
        private System.Windows.Forms.Label RC0_3_ID;
        private System.Windows.Forms.Label RC2_2_TX;
        private System.Windows.Forms.Label RC0_2_TX;
        private System.Windows.Forms.Label RC2_2_FB;
        private System.Windows.Forms.Label RC0_2_FB;
        private System.Windows.Forms.Label RC2_2_ID;
        private System.Windows.Forms.Label RC0_2_ID;
        private System.Windows.Forms.Label RC2_1_TX;
        private System.Windows.Forms.Label RC0_1_TX;
        private System.Windows.Forms.Label RC2_1_FB;
        private System.Windows.Forms.Label RC0_1_FB;
        private System.Windows.Forms.Label RC2_1_ID;
        private System.Windows.Forms.Label RC0_1_ID;
        private System.Windows.Forms.Label RC2_0_TX;
        private System.Windows.Forms.Label RC0_0_TX;
        private System.Windows.Forms.Label RC2_0_FB;
        private System.Windows.Forms.Label RC0_0_FB;
        private System.Windows.Forms.Label RC2_0_ID;
        private System.Windows.Forms.Label RC0_0_ID;
        private System.Windows.Forms.Label RCG_TX;
        private System.Windows.Forms.Label RCG_FB;
        private System.Windows.Forms.Label RCG_ID;
        private System.Windows.Forms.Label RC3_3_TX;
        private System.Windows.Forms.Label RC1_3_TX;
        private System.Windows.Forms.Label RC3_3_FB;
        private System.Windows.Forms.Label RC1_3_FB;
        private System.Windows.Forms.Label RC3_3_ID;
        private System.Windows.Forms.Label RC1_3_ID;
        private System.Windows.Forms.Label RC3_2_TX;
        private System.Windows.Forms.Label RC1_2_TX;
        private System.Windows.Forms.Label RC3_2_FB;
        private System.Windows.Forms.Label RC1_2_FB;
        private System.Windows.Forms.Label RC3_2_ID;
        private System.Windows.Forms.Label RC1_2_ID;
        private System.Windows.Forms.Label RC3_1_TX;
        private System.Windows.Forms.Label RC1_1_TX;
        private System.Windows.Forms.Label RC3_1_FB;
        private System.Windows.Forms.Label RC1_1_FB;
        private System.Windows.Forms.Label RC3_1_ID;
        private System.Windows.Forms.Label RC1_1_ID;
        private System.Windows.Forms.Label RCG_BL;
        private System.Windows.Forms.Label RC3_3_BL;
        private System.Windows.Forms.Label RC1_3_BL;
        private System.Windows.Forms.Label RC3_2_BL;
        private System.Windows.Forms.Label RC1_2_BL;
        private System.Windows.Forms.Label RC3_1_BL;
        private System.Windows.Forms.Label RC1_1_BL;
        private System.Windows.Forms.Label RC3_0_BL;
        private System.Windows.Forms.Label RC1_0_BL;
        private System.Windows.Forms.Label RC2_3_BL;
        private System.Windows.Forms.Label RC0_3_BL;
        private System.Windows.Forms.Label RC2_2_BL;
        private System.Windows.Forms.Label RC0_2_BL;
        private System.Windows.Forms.Label RC2_1_BL;
        private System.Windows.Forms.Label RC0_1_BL;
        private System.Windows.Forms.Label RC2_0_BL;
        private System.Windows.Forms.Label RC0_0_BL;
        protected System.Windows.Forms.Button RefreshMonitor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label POM_Value_label;
        private System.Windows.Forms.NumericUpDown CV_NumericUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label POM_Loco_label;
        private System.Windows.Forms.CheckBox POM_CheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer POM_ClearTimer;
        private System.Windows.Forms.Timer POM_TimeoutTimer;
    }
}
