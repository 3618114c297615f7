/*
 * Draws a progress meter shaped like a battery: a dark body with a small terminal nub on the
 * right, twenty segments lit in proportion to Value/Maximum, a white sweep over the lit cells and
 * a caption centred in the body. Setting Value, Maximum or StatusText invalidates the control, and
 * the sweep only moves when AdvancePulse is called. All geometry is recomputed from Width and
 * Height on each paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VortexWorldInstaller
{
    // Barra de progreso estilo "celdas de batería":
    // contenedor oscuro, borde cyan o verde, barra segmentada con degradado
    // (cyan->amarillo->verde al llenar), pulso sweeping y el texto centrado
    // dentro de la barra.
    public class VortexBatteryProgressBar : Control
    {
        private int    _value   = 0;
        private int    _maximum = 100;
        private string _statusText = "";
        private float  _pulseX = 0.0f;

        /// <summary>
        /// Value is clamped to 0..Maximum using the Maximum in force when it is assigned, so
        /// Maximum should be set first; Maximum never drops below 1, which keeps the fill division
        /// in OnPaint from dividing by zero.
        /// </summary>
        public int    Value      { get { return _value; }      set { _value = Math.Max(0, Math.Min(_maximum, value)); Invalidate(); } }
        public int    Maximum    { get { return _maximum; }    set { _maximum = Math.Max(1, value); Invalidate(); } }
        public string StatusText { get { return _statusText; } set { _statusText = value; Invalidate(); } }

        public VortexBatteryProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor
                    | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            Size = new Size(680, 42);
        }

        public void AdvancePulse()
        {
            // The pulse position is counted in segment indices; it grows by 0.85 per call and
            // wraps to 0 on the 26th call, because 26 * 0.85 = 22.1 > 22.
            _pulseX += 0.85f;
            if (_pulseX > 22.0f) _pulseX = 0.0f;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode     = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            int w = Width;
            int h = Height;
            int nubW   = 10;
            // The nub width plus four pixels are reserved on the right, so at the default 680 px
            // width the body is 666 px wide and the nub starts at x = 668.
            int mainW  = w - nubW - 4;
            Rectangle mainR = new Rectangle(0, 0, mainW, h - 1);

            using (SolidBrush cont = new SolidBrush(Color.FromArgb(12, 14, 18))) e.Graphics.FillRectangle(cont, mainR);
            Rectangle nubR = new Rectangle(mainW + 2, (h / 2) - 9, nubW - 2, 18);
            using (SolidBrush nb = new SolidBrush(Color.FromArgb(0, 240, 255)))
            using (Pen nubPen = new Pen(Color.FromArgb(245, 158, 11), 1.2f))
            {
                e.Graphics.FillRectangle(nb, nubR);
                e.Graphics.DrawRectangle(nubPen, nubR);
            }

            // The border turns green once the raw Value reaches 98, whatever Maximum is.
            Color mainGlowC = (_value >= 98) ? Color.FromArgb(52, 211, 153) : Color.FromArgb(0, 240, 255);
            using (Pen glowPen = new Pen(mainGlowC, 2.0f)) e.Graphics.DrawRectangle(glowPen, mainR);

            int numSegs  = 20;
            int pad = 4;
            int usableW  = mainW - (pad * 2);
            int usableH  = (h - 1) - (pad * 2);
            float segGap = 2.5f;
            // Twenty segments share the padded width after nineteen gaps: at 680 x 42 each one is
            // (658 - 47.5) / 20 = 30.525 px wide and 33 px tall.
            float segW   = (usableW - segGap * (numSegs - 1)) / numSegs;

            // The fill is rounded to whole segments, so Value 37 of 100 gives 7.4, which lights 7
            // segments.
            int filledSegs = (int)Math.Round((float)_value / _maximum * numSegs);
            for (int i = 0; i < numSegs; i++)
            {
                float segX = pad + i * (segW + segGap);
                RectangleF segR = new RectangleF(segX, pad, segW, usableH);

                if (i < filledSegs)
                {
                    // A segment's colour depends on its position, not on Value: segments 0-11 are
                    // cyan, 12-17 amber and 18-19 green.
                    float t = (float)i / numSegs;
                    Color c1, c2;
                    if (t < 0.6f) { c1 = Color.FromArgb(180, 245, 255); c2 = Color.FromArgb(0, 200, 255); }
                    else if (t < 0.9f) { c1 = Color.FromArgb(254, 240, 138); c2 = Color.FromArgb(245, 158, 11); }
                    else { c1 = Color.FromArgb(167, 243, 208); c2 = Color.FromArgb(16, 185, 129); }

                    using (LinearGradientBrush gb = new LinearGradientBrush(segR, c1, c2, LinearGradientMode.Vertical))
                        e.Graphics.FillRectangle(gb, segR);

                    // Lit segments within 1.6 of the pulse position get a white overlay that fades
                    // linearly with distance. With the pulse at 5.1, segment 5 gets alpha 206,
                    // segment 6 gets 96 and segment 4 gets 68.
                    float dist = Math.Abs((i % 22) - _pulseX);
                    if (dist < 1.6f)
                    {
                        int a = (int)(((1.6f - dist) / 1.6f) * 220.0f);
                        using (SolidBrush puls = new SolidBrush(Color.FromArgb(a, 255, 255, 255))) e.Graphics.FillRectangle(puls, segR);
                    }

                    using (Pen hi = new Pen(Color.FromArgb(220, 255, 255, 255), 1.0f))
                        e.Graphics.DrawLine(hi, segR.Left + 1, segR.Top + 1, segR.Right - 1, segR.Top + 1);
                }
                else
                {
                    using (Pen ghost = new Pen(Color.FromArgb(40, 0, 240, 255), 1.0f))
                        e.Graphics.DrawRectangle(ghost, segR.X, segR.Y, segR.Width, segR.Height);
                }
            }

            // The number shown is the raw Value followed by a percent sign, and a non-empty
            // StatusText replaces the default caption.
            string pct = string.Format("{0}%", _value);
            string label = string.IsNullOrEmpty(_statusText)
                           ? string.Format("CHARGING VORTEX CELLS: [ {0} ]", pct)
                           : string.Format("[ {0} ] - {1}", pct, _statusText);
            using (Font f = new Font("Consolas", 10.0f, FontStyle.Bold))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // The caption is drawn first in near-black, one pixel down and to the right, then
                // in white on top, so it gets a drop shadow.
                using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(230, 0, 0, 0)))
                    e.Graphics.DrawString(label, f, shadowBrush, new Rectangle(1, 1, mainW, h - 1), sf);
                using (SolidBrush textBrush = new SolidBrush(Color.White))
                    e.Graphics.DrawString(label, f, textBrush, new Rectangle(0, 0, mainW, h - 1), sf);
            }
        }
    }
}
