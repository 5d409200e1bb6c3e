// Stand-in for the NetView workstation's busy indicator (TORTAVIA.NetView.Controls.LoadingCircle):
// a ring of spokes that turns while Active.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORTAVIA.NetView.Controls
{
    public class LoadingCircle : Control
    {
        public enum StylePresets
        {
            Firefox,
            Custom
        }

        private readonly Timer m_Timer = new Timer();
        private Color m_Color = Color.DarkGray;
        private int m_InnerCircleRadius = 8;
        private int m_OuterCircleRadius = 10;
        private int m_NumberSpoke = 10;
        private int m_SpokeThickness = 4;
        private int m_Position;
        private StylePresets m_StylePreset = StylePresets.Custom;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            m_Timer.Interval = 100;
            m_Timer.Tick += new EventHandler(Timer_Tick);
        }

        public bool Active
        {
            get { return m_Timer.Enabled; }
            set { m_Timer.Enabled = value; Invalidate(); }
        }

        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; Invalidate(); }
        }

        public int InnerCircleRadius
        {
            get { return m_InnerCircleRadius; }
            set { m_InnerCircleRadius = value; Invalidate(); }
        }

        public int OuterCircleRadius
        {
            get { return m_OuterCircleRadius; }
            set { m_OuterCircleRadius = value; Invalidate(); }
        }

        public int NumberSpoke
        {
            get { return m_NumberSpoke; }
            set { m_NumberSpoke = Math.Max(1, value); Invalidate(); }
        }

        public int SpokeThickness
        {
            get { return m_SpokeThickness; }
            set { m_SpokeThickness = value; Invalidate(); }
        }

        public int RotationSpeed
        {
            get { return m_Timer.Interval; }
            set { m_Timer.Interval = Math.Max(1, value); }
        }

        public StylePresets StylePreset
        {
            get { return m_StylePreset; }
            set { m_StylePreset = value; Invalidate(); }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            m_Position = (m_Position + 1) % m_NumberSpoke;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PointF center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < m_NumberSpoke; i++)
            {
                double angle = 2 * Math.PI * i / m_NumberSpoke;
                int alpha = 255 * (((i - m_Position) % m_NumberSpoke + m_NumberSpoke) % m_NumberSpoke + 1) / m_NumberSpoke;
                using (Pen pen = new Pen(Color.FromArgb(Active ? alpha : 80, m_Color), m_SpokeThickness))
                {
                    e.Graphics.DrawLine(pen,
                        center.X + (float)(m_InnerCircleRadius * Math.Cos(angle)), center.Y + (float)(m_InnerCircleRadius * Math.Sin(angle)),
                        center.X + (float)(m_OuterCircleRadius * Math.Cos(angle)), center.Y + (float)(m_OuterCircleRadius * Math.Sin(angle)));
                }
            }
        }
    }
}
