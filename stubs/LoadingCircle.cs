// Stand-in for MRG.Controls.UI.LoadingCircle, an outside control that no package registry serves:
// a small spinning-spokes control with only the members this program sets.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    internal class LoadingCircle : Control
    {
        public enum StylePresets
        {
            MacOSX,
            Firefox,
            IE7,
            Custom
        }

        private readonly Timer m_Timer = new Timer();
        private int m_iProgress;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Color = Color.DarkGray;
            NumberSpoke = 12;
            InnerCircleRadius = 8;
            OuterCircleRadius = 16;
            SpokeThickness = 4;
            RotationSpeed = 80;
            m_Timer.Tick += (sender, e) => { m_iProgress = (m_iProgress + 1) % NumberSpoke; Invalidate(); };
        }

        public Color Color { get; set; }
        public StylePresets StylePreset { get; set; }
        public int InnerCircleRadius { get; set; }
        public int OuterCircleRadius { get; set; }
        public int NumberSpoke { get; set; }
        public int SpokeThickness { get; set; }

        public int RotationSpeed
        {
            get { return m_Timer.Interval; }
            set { m_Timer.Interval = Math.Max(1, value); }
        }

        public bool Active
        {
            get { return m_Timer.Enabled; }
            set { m_Timer.Enabled = value; }
        }

        // The spoke at m_iProgress is drawn darkest, the ones behind it fade out.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                double angle = 2 * Math.PI * i / NumberSpoke;
                int age = (m_iProgress - i + NumberSpoke) % NumberSpoke;
                int alpha = 255 - age * 200 / NumberSpoke;
                using (Pen pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen,
                        center.X + (float)(InnerCircleRadius * Math.Cos(angle)), center.Y + (float)(InnerCircleRadius * Math.Sin(angle)),
                        center.X + (float)(OuterCircleRadius * Math.Cos(angle)), center.Y + (float)(OuterCircleRadius * Math.Sin(angle)));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
