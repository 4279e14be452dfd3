using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// The log window: every line that CommandStation logs, the newest at the bottom. Closing
    /// hides it; the main window keeps its position under "Logging/Location".
    /// </summary>
    public class Logging_Props : Form
    {
        readonly TextBox lines = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };
        readonly Timer timer = new Timer { Interval = 200 };
        int shown;

        public Logging_Props()
        {
            Text = "DR5088 Log";
            ClientSize = new Size(560, 320);
            ShowInTaskbar = false;
            Controls.Add(lines);
            Utils.RestorePosition("Logging/Location", this);

            // Lines may be logged from any thread: the window takes the new ones on its own.
            timer.Tick += (sender, e) => ShowNewLines();
            timer.Start();
        }

        void ShowNewLines()
        {
            StringBuilder log = CommandStation.Instance.LogText;
            lock (log)
            {
                if (shown < log.Length)
                {
                    lines.AppendText(log.ToString(shown, log.Length - shown));
                    shown = log.Length;
                }
            }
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
