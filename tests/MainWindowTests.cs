/*
 * Drives the main window through three paths: a whole program run through the assembly's entry
 * point, the double-click zoom, and the links handed to the desktop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DR5000;
using Xunit;

namespace DR5088.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void DemoStart_ShowsDemo_AndExitKeepsThePosition()
        {
            CommandStation station = Ui.NewStation();
            Program.DR5000Key.DeleteValue("Language", false);
            string title = null, serial = null;
            // The windows already open are noted so that the one the entry point creates can be
            // picked out afterwards.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            EventHandler idle = null;
            // Runs once the entry point's message loop is idle. It unhooks itself so that it runs
            // only once, records the title and serial, moves the window and presses Exit, which
            // lets Invoke return.
            idle = (sender, e) =>
            {
                Application.Idle -= idle;
                DR5000_Main started = Application.OpenForms.OfType<DR5000_Main>().Except(before.OfType<DR5000_Main>()).Single();
                title = started.Text;
                serial = Ui.Get<AutoLabel>(started, "sernumLabel").Text;
                started.Location = new Point(123, 45);
                Ui.Get<HoverButton>(started, "Exit_Button").PerformClick();
            };
            Application.Idle += idle;

            typeof(DR5000_Main).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Equal("DEMO", title);
            Assert.Equal("DEMO", serial);
            Assert.Contains("Running in demo mode", Ui.LogSince(0));
            // The location set before Exit comes back in a fresh main window.
            using (DR5000_Main next = new DR5000_Main())
                Assert.Equal(new Point(123, 45), next.Location);
        }

        [Fact]
        public void DoubleClick_FillsTheScreenKeepingTheAspect_AndASecondRestores()
        {
            Ui.NewStation();
            DR5000_Main main = Ui.Show(new DR5000_Main());
            Size size = main.Size;
            Point location = main.Location;
            HoverLabel module = Ui.Get<HoverLabel>(main, "moduleLabel");
            Rectangle area = module.Bounds;
            Rectangle screen = Screen.GetBounds(main);
            // The smaller of the two ratios fits the screen while keeping the aspect. For example,
            // a 1920×1080 screen and an 800×600 window give 2.4 and 1.8, so the scale is 1.8 and
            // the result is 1440×1080; the int casts truncate.
            float scale = Math.Min((float)screen.Width / size.Width, (float)screen.Height / size.Height);

            Ui.Call(main, "OnDoubleClick", EventArgs.Empty);

            Assert.Equal(new Size((int)(size.Width * scale), (int)(size.Height * scale)), main.Size);
            // Child areas move by the same scale.
            Assert.Equal(new Point((int)(area.X * scale), (int)(area.Y * scale)), module.Location);

            Ui.Call(main, "OnDoubleClick", EventArgs.Empty);

            // A second double-click restores the size, location and area bounds exactly.
            Assert.Equal(size, main.Size);
            Assert.Equal(location, main.Location);
            Assert.Equal(area, module.Bounds);
            Ui.Close(main);
        }

        [Fact]
        public void LinksAndManual_AreHandedToTheDesktop()
        {
            Ui.NewStation();
            DR5000_Main main = Ui.Show(new DR5000_Main());
            string opened = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "desktop", "opened");
            // The file gathers the targets that Ui.AsProgram hands to the desktop; it is deleted
            // first so that only this test's three targets count.
            File.Delete(opened);

            Ui.AsProgram(() =>
            {
                foreach (string area in new[] { "Lorlatra_Label", "DR5000_Label", "OpenManual_Label" })
                    Ui.Call(Ui.Get<HoverLabel>(main, area), "OnClick", EventArgs.Empty);
            });

            string manual = Path.Combine(Path.GetDirectoryName(typeof(DR5000_Main).Assembly.Location), "DR5088RC Manual.pdf");
            string[] expected = { "http://www.vendor.example", "https://www.vendor.example/dr5088rc.html", manual };
            Assert.True(Ui.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 3));
            // Both sides are sorted because the three targets may reach the file in any order.
            Assert.Equal(expected.OrderBy(t => t), File.ReadAllLines(opened).OrderBy(t => t));
            Assert.True(File.Exists(manual));
            Ui.Close(main);
        }
    }
}
