using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The addresses of detector inputs: one row each, with the block address (RailCom) and the
    /// feedback address (occupancy), each on or off.
    /// </summary>
    public class Detector_Props : PropertyForm
    {
        /// <summary>
        /// The inputs shown, by their key in the module's settings: 0-15, or G for the global one.
        /// </summary>
        readonly List<KeyValuePair<string, RC_Input>> rows = new List<KeyValuePair<string, RC_Input>>();

        /// <summary>
        /// Inputs start to start + count - 1 of rc.Inputs, shown 1-based.
        /// </summary>
        public Detector_Props(int start, int count, string name)
            : this(name)
        {
            for (int i = start; i < start + count; i++)
                AddRow((i + 1).ToString(), i.ToString(), CommandStation.Instance.rc.Inputs[i]);
        }

        /// <summary>
        /// The one input outside rc.Inputs: the global one.
        /// </summary>
        public Detector_Props(RC_Input input, string name)
            : this(name)
        {
            AddRow(name, "G", input);
        }

        Detector_Props(string name)
        {
            Text = MainGroup.Text = "Inputs " + name;
            string[] titles = { "Input", "Block", "Address", "Feedback", "Address" };
            for (int column = 0; column < titles.Length; column++)
                MainGroup.Controls.Add(new Label { Text = titles[column], Location = new Point(16 + column * 90, 24), AutoSize = true });
        }

        void AddRow(string title, string key, RC_Input input)
        {
            BindingSource source = new BindingSource { DataSource = typeof(RC_Input) };
            source.Add(input);
            int y = 50 + rows.Count * 30;
            rows.Add(new KeyValuePair<string, RC_Input>(key, input));

            MainGroup.Controls.Add(new Label { Text = title, Location = new Point(16, y + 3), AutoSize = true });
            Control[] values =
            {
                new CheckBox { Location = new Point(106, y), Width = 20 },
                new NumericUpDown { Location = new Point(196, y), Width = 70, Minimum = 1, Maximum = 4096 },
                new CheckBox { Location = new Point(286, y), Width = 20 },
                new NumericUpDown { Location = new Point(376, y), Width = 70, Minimum = 1, Maximum = 4096 },
            };
            string[] properties = { "BlockEnabled", "BlockAddress", "FeedBackEnabled", "FeedBackAddress" };
            for (int i = 0; i < values.Length; i++)
            {
                values[i].Tag = "Update";
                values[i].DataBindings.Add(new Binding(values[i] is CheckBox ? "Checked" : "Value", source, properties[i], true, DataSourceUpdateMode.OnPropertyChanged));
                MainGroup.Controls.Add(values[i]);
            }
            ClientSize = new Size(520, y + 100);
        }

        /// <summary>
        /// Sends the four settings of each row, and only those, in one line.
        /// </summary>
        public override void SaveToDR5000()
        {
            string command = "DR.C:RC";
            foreach (KeyValuePair<string, RC_Input> row in rows)
                command += $" BA{row.Key} {row.Value.BlockAddress} BE{row.Key} {(row.Value.BlockEnabled ? '1' : '0')}"
                         + $" FA{row.Key} {row.Value.FeedBackAddress} FE{row.Key} {(row.Value.FeedBackEnabled ? '1' : '0')}";
            CommandStation.Instance.WriteCOMPort(command, "[DEM]");
        }

        public override void LoadFromDR5000()
        {
            CommandStation.Instance.WriteCOMPort("DR.Q:C:RC", "[DEM]");
        }
    }
}
