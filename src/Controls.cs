using System;
using System.Drawing;
using System.Windows.Forms;

namespace DR5000
{
    /// <summary>
    /// An area of the main window's picture: hovering outlines it, slanted by Skew pixels, and a
    /// click shows its ClickForm. orgLocation, orgSize and orgSkew keep the unscaled values.
    /// </summary>
    public class HoverLabel : Label
    {
        bool hover;
        int skew;

        public Point? orgLocation { get; set; }
        public Size? orgSize { get; set; }
        public int? orgSkew { get; set; }

        public Form ClickForm { get; set; }

        public HoverLabel()
        {
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public int Skew
        {
            get { return skew; }
            set { skew = value; Invalidate(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            orgLocation = Location;
            orgSize = Size;
            orgSkew = Skew;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ClickForm != null)
            {
                ClickForm.Show();
                ClickForm.BringToFront();
                ClickForm.Activate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!hover)
                return;

            // A parallelogram whose top edge is shifted right by Skew (left when negative).
            int w = Width - 1, h = Height - 1;
            Point[] outline = skew >= 0
                ? new[] { new Point(skew, 0), new Point(w, 0), new Point(w - skew, h), new Point(0, h) }
                : new[] { new Point(0, 0), new Point(w + skew, 0), new Point(w, h), new Point(-skew, h) };
            using (Brush brush = new SolidBrush(Color.FromArgb(60, Color.White)))
                e.Graphics.FillPolygon(brush, outline);
            using (Pen pen = new Pen(Color.Gold, 2))
                e.Graphics.DrawPolygon(pen, outline);
        }
    }

    /// <summary>
    /// A button on the main window's picture; orgLocation and orgSize keep the unscaled values.
    /// </summary>
    public class HoverButton : Button
    {
        public Point? orgLocation { get; set; }
        public Size? orgSize { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            orgLocation = Location;
            orgSize = Size;
        }
    }

    /// <summary>
    /// A text on the main window's picture; orgLocation and orgSize keep the unscaled values.
    /// </summary>
    public class AutoLabel : Label
    {
        public Point? orgLocation { get; set; }
        public Size? orgSize { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            orgLocation = Location;
            orgSize = Size;
        }
    }

    /// <summary>
    /// A panel on the main window's picture; orgLocation and orgSize keep the unscaled values.
    /// </summary>
    public class ValuePanel : Panel
    {
        public Point? orgLocation { get; set; }
        public Size? orgSize { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            orgLocation = Location;
            orgSize = Size;
        }
    }

    /// <summary>
    /// An LED: shows image OffIndex or OnIndex of its ImageList.
    /// </summary>
    public class OnOffPanel : Panel
    {
        readonly Timer timer = new Timer();
        bool on;
        int onTime, count, period, left;

        public ImageList ImageList { get; set; }
        public int OffIndex { get; set; }
        public int OnIndex { get; set; }

        public OnOffPanel()
        {
            DoubleBuffered = true;
            timer.Tick += Timer_Tick;
        }

        /// <summary>
        /// Lights count times for onTime ms each, with as long dark between; then, unless period
        /// is 0, starts again every period ms.
        /// </summary>
        public void Flash(int onTime, int count, int period)
        {
            this.onTime = onTime;
            this.count = count;
            this.period = period;
            left = 0;
            Timer_Tick(null, EventArgs.Empty);
            timer.Start();
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            if (left == 0)
            {
                on = true;
                left = 2 * count - 1;
                timer.Interval = onTime;
            }
            else
            {
                on = !on;
                if (--left > 0)
                    timer.Interval = onTime;
                else if (period > 0)
                    timer.Interval = period;
                else
                    timer.Stop();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ImageList != null)
                e.Graphics.DrawImage(ImageList.Images[on ? OnIndex : OffIndex], ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
