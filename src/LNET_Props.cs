/*
 * Keeps the LocoNet RailCom reporting setting in a drop-down in step with
 * CommandStation.Instance.lnet both ways. Each time the window becomes visible, it asks the module
 * for the value, and the reply then updates the drop-down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The module's LocoNet settings: RailCom reporting off or on. Read from the module each time
    /// the window opens.
    /// </summary>
    public class LNET_Props : PropertyForm
    {
        readonly ComboBox RailComReport = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(180, 36), Width = 100 };

        public LNET_Props()
        {
            Text = MainGroup.Text = "LocoNet";
            ClientSize = new Size(400, 150);
            MainGroup.Controls.Add(new Label { Text = "RailCom reporting", Location = new Point(16, 40), AutoSize = true });
            MainGroup.Controls.Add(RailComReport);

            // Items go in enum order, so index 0 is OFF and 1 is ON; the casts between
            // SelectedIndex and RailcomReporting rely on this.
            RailComReport.Items.AddRange(new object[] { RailcomReporting.OFF, RailcomReporting.ON });
            RailComReport.SelectedIndex = (int)CommandStation.Instance.lnet.RailComReport;
            RailComReport.SelectedIndexChanged += (sender, e) => CommandStation.Instance.lnet.RailComReport = (RailcomReporting)RailComReport.SelectedIndex;
            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same value back;
            // Set ignores equal values, so the loop stops there.
            CommandStation.Instance.lnet.PropertyChanged += (sender, e) => RailComReport.SelectedIndex = (int)CommandStation.Instance.lnet.RailComReport;
        }

        public override void SaveToDR5000()
        {
            // For example, ON is sent as "DR.C:LN RR 1", the form Receive parses.
            CommandStation.Instance.WriteCOMPort($"DR.C:LN RR {(int)CommandStation.Instance.lnet.RailComReport}", "[DEM]");
        }

        public override void LoadFromDR5000()
        {
            CommandStation.Instance.WriteCOMPort("DR.Q:C:LN", "[DEM]");
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                LoadFromDR5000();
        }
    }
}
