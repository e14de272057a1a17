// Stand-in for Telerik.WinControls.UI.RadWaitingBar and DotsSpinnerWaitingBarIndicatorElement: a
// control that, while waiting, draws a ring of dots that turns at WaitingSpeed and shows its Text,
// centred over its AssociatedControl.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The indicator element is empty in this stub: RadWaitingBar.OnPaint draws the dots itself,
    /// unlike Telerik, where this element draws the spinner.
    /// </summary>
    public class DotsSpinnerWaitingBarIndicatorElement : RadElement
    {
    }

    public class RadWaitingBar : RadControl
    {
        private readonly Timer timer = new Timer();
        private readonly List<RadElement> indicators = new List<RadElement>();
        private int step;
        private Control associatedControl;

        public RadWaitingBar()
        {
            WaitingSpeed = 90;
            WaitingStyle = WaitingBarStyles.DotsSpinner;
            DoubleBuffered = true;
            timer.Tick += (s, e) => { step = (step + 1) % 8; Invalidate(); };
        }

        public bool ShowText { get; set; }
        public int WaitingSpeed { get; set; }
        public WaitingBarStyles WaitingStyle { get; set; }
        public bool IsWaiting { get; private set; }
        public List<RadElement> WaitingIndicators { get { return indicators; } }

        /// <summary>The control the bar shows over while waiting.</summary>
        public Control AssociatedControl
        {
            get { return associatedControl; }
            set { associatedControl = value; }
        }

        public void StartWaiting()
        {
            if (InvokeRequired) { BeginInvoke(new Action(StartWaiting)); return; }
            if (associatedControl != null && associatedControl.Parent != null && Parent != associatedControl.Parent && associatedControl != Parent)
            {
                associatedControl.Parent.Controls.Add(this);
            }
            if (associatedControl != null)
            {
                Rectangle r = associatedControl == Parent ? associatedControl.ClientRectangle : associatedControl.Bounds;
                Location = new Point(r.X + (r.Width - Width) / 2, r.Y + (r.Height - Height) / 2);
            }
            IsWaiting = true;
            Visible = true;
            BringToFront();
            timer.Interval = Math.Max(10, WaitingSpeed);
            timer.Start();
            Invalidate();
        }

        public void StopWaiting()
        {
            if (InvokeRequired) { BeginInvoke(new Action(StopWaiting)); return; }
            IsWaiting = false;
            timer.Stop();
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Always paints the same ring of dots, whatever WaitingStyle or WaitingIndicators hold,
        /// unlike Telerik, where the style chooses which indicator is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = Math.Min(Width, Height);
            int dot = Math.Max(3, size / 10);
            float radius = size / 2f - dot;
            PointF c = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < 8; i++)
            {
                double angle = Math.PI * 2 * i / 8;
                int alpha = IsWaiting ? 255 - ((i - step + 8) % 8) * 28 : 60;
                using (Brush b = new SolidBrush(Color.FromArgb(alpha, 17, 158, 218)))
                {
                    e.Graphics.FillEllipse(b, c.X + (float)(Math.Cos(angle) * radius) - dot / 2f, c.Y + (float)(Math.Sin(angle) * radius) - dot / 2f, dot, dot);
                }
            }
            if (ShowText && !string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
