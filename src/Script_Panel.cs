using System;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The Module window's Scripting tab: Run sends each line of the script to the module.
    /// </summary>
    public class Script_Panel : UserControl
    {
        readonly TextBox script = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Tag = "NotDirty" };
        readonly Button run = new Button { Text = "Run", Dock = DockStyle.Bottom };

        public bool Loaded { get; set; }

        public Script_Panel()
        {
            Controls.Add(script);
            Controls.Add(run);
            run.Click += Run_Click;
        }

        void Run_Click(object sender, EventArgs e)
        {
            foreach (string line in script.Lines)
                if (line.Trim().Length != 0)
                    CommandStation.Instance.WriteCOMPort(line.Trim(), "[DEM]");
        }
    }
}
