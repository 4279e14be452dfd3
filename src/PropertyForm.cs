using System;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// Base of the settings windows: a group of settings above Apply and Cancel. A change the
    /// user makes in one of its controls makes the window dirty, unless the control is tagged
    /// "NotDirty"; Apply then saves to the module. Closing hides the window, which the main
    /// window keeps for its next click.
    /// </summary>
    public class PropertyForm : Form
    {
        protected GroupBox MainGroup;
        protected PictureBox Property_Image;
        protected BindingSource CommandStationBindingSource;
        protected Panel Button_Panel;
        protected Button Apply_Button;
        protected Button Cancel_Button;
        protected Label comingSoon;
        protected ToolTip TheTooltip;

        bool isDirty, hasApplyButton = true;

        public PropertyForm()
        {
            MainGroup = new GroupBox { Dock = DockStyle.Fill };
            Property_Image = new PictureBox { Dock = DockStyle.Left, Width = 48 };
            CommandStationBindingSource = new BindingSource { DataSource = CommandStation.Instance };
            Button_Panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Apply_Button = new Button { Text = "Apply", Dock = DockStyle.Right, Width = 90, FlatStyle = FlatStyle.Flat, Enabled = false };
            Cancel_Button = new Button { Text = "Cancel", Dock = DockStyle.Right, Width = 90, FlatStyle = FlatStyle.Flat };
            comingSoon = new Label { Text = "Coming soon", AutoSize = true, Visible = false };
            TheTooltip = new ToolTip();

            MainGroup.Controls.Add(comingSoon);
            Button_Panel.Controls.Add(Apply_Button);
            Button_Panel.Controls.Add(Cancel_Button);
            Controls.Add(MainGroup);
            Controls.Add(Property_Image);
            Controls.Add(Button_Panel);

            Apply_Button.Click += Apply_Button_Click;
            Cancel_Button.Click += Cancel_Button_Click;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
        }

        public bool HasApplyButton
        {
            get { return hasApplyButton; }
            set { hasApplyButton = Apply_Button.Visible = value; }
        }

        /// <summary>
        /// True while the window holds changes that the module has not been sent.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = Apply_Button.Enabled = value; }
        }

        public virtual void SaveToDR5000()
        {
        }

        public virtual void LoadFromDR5000()
        {
        }

        /// <summary>
        /// Apply: sends the changes, if there are any.
        /// </summary>
        protected virtual void ApplyForm()
        {
            if (IsDirty)
                SaveToDR5000();
            IsDirty = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            WatchChanges(this);
        }

        void WatchChanges(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if ((c.Tag as string) != "NotDirty")
                {
                    if (c is CheckBox box)
                        box.CheckedChanged += Control_Changed;
                    else if (c is NumericUpDown number)
                        number.ValueChanged += Control_Changed;
                    else if (c is ComboBox combo)
                        combo.SelectedIndexChanged += Control_Changed;
                    else if (c is TextBox text)
                        text.TextChanged += Control_Changed;
                }
                WatchChanges(c);
            }
        }

        /// <summary>
        /// Only a control the user works in, in the open window, has the focus; values that the
        /// module sends do not make the window dirty.
        /// </summary>
        void Control_Changed(object sender, EventArgs e)
        {
            if (Visible && (sender as Control).ContainsFocus)
                IsDirty = true;
        }

        void Apply_Button_Click(object sender, EventArgs e)
        {
            ApplyForm();
            Hide();
        }

        /// <summary>
        /// Cancel: the settings are read back from the module, which drops the changes.
        /// </summary>
        void Cancel_Button_Click(object sender, EventArgs e)
        {
            LoadFromDR5000();
            IsDirty = false;
            Hide();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
