/*
 * Paints a label's text as a vector outline: the text is laid out into a GraphicsPath inside the
 * client rectangle, stroked with OutlineColor at OutlineWidth, then filled with ForeColor. Because
 * the fill comes after the stroke, it covers the inner half of the pen, so roughly half of
 * OutlineWidth shows outside each glyph.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VortexWorldInstaller
{
    // Label dibujado a mano con GraphicsPath + StringFormat: texto con contorno,
    // alineado según TextAlign.
    public class BorderlandsLabel : Label
    {
        public float      OutlineWidth { get; set; }
        public Color      OutlineColor { get; set; }

        public BorderlandsLabel()
        {
            // UserPaint hands all drawing to OnPaint, and SupportsTransparentBackColor must be on
            // before the Transparent BackColor below is assigned, since WinForms rejects that
            // colour otherwise.
            SetStyle(ControlStyles.UserPaint
                    | ControlStyles.SupportsTransparentBackColor
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor    = Color.Transparent;
            OutlineWidth = 2.6f;
            OutlineColor = Color.FromArgb(10, 10, 12);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode      = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode  = InterpolationMode.HighQualityBicubic;
            e.Graphics.TextRenderingHint  = TextRenderingHint.ClearTypeGridFit;

            if (string.IsNullOrEmpty(Text)) return;

            using (GraphicsPath frente = new GraphicsPath())
            {
                StringFormat sf = new StringFormat();
                // Only these three TextAlign values are mapped; any other value keeps the
                // StringFormat defaults, which place the text at the top-left of the client
                // rectangle.
                if (TextAlign == ContentAlignment.TopLeft)
                {
                    sf.Alignment     = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Near;
                }
                else if (TextAlign == ContentAlignment.MiddleLeft)
                {
                    sf.Alignment     = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                }
                else if (TextAlign == ContentAlignment.MiddleCenter)
                {
                    sf.Alignment     = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                }

                // Tamaño del trazado proporcional al Font actual
                float emSize = e.Graphics.DpiY * Font.SizeInPoints / 72.0f;
                // The path is built in pixels, so the point size is converted with the vertical
                // DPI: a 12 pt font at 96 DPI gives 12 * 96 / 72 = 16.
                frente.AddString(Text, Font.FontFamily, (int)Font.Style, emSize,
                                 ClientRectangle, sf);
                // The path holds the laid-out glyphs, so the StringFormat is released here.
                sf.Dispose();

                // Contorno / stroke
                using (Pen p = new Pen(OutlineColor, OutlineWidth))
                {
                    // Round joins keep the wide outline from forming sharp spikes at acute glyph
                    // corners.
                    p.LineJoin = LineJoin.Round;
                    e.Graphics.DrawPath(p, frente);
                }

                // Cara
                using (SolidBrush frenteBrush = new SolidBrush(ForeColor))
                {
                    e.Graphics.FillPath(frenteBrush, frente);
                }
            }
        }
    }
}
