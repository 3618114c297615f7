/*
 * Renders the real controls off screen and asserts on sampled pixel colours, not on internal
 * state. Paint and PaintBar produce the bitmaps. Caption gives the label a red outline and a blue
 * face so Ink can count the two passes apart. Near accepts antialiased pixels. Segment samples
 * battery segments at fixed coordinates, so the bar tests depend on the bar's default size and
 * layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace VortexWorldInstaller.Tests
{
    // Paints each control with DrawToBitmap (Mono calls OnPaint) and reads the pixels back.
    public class ControlsTests
    {
        static Bitmap Paint(Control c)
        {
            // The bitmap matches the control's current size, so Paint draws the whole client area
            // once.
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        // Paints a bar at that Value and disposes it: the bitmap is all a test reads.
        static Bitmap PaintBar(int value, string statusText)
        {
            using (VortexBatteryProgressBar bar = new VortexBatteryProgressBar { Value = value, StatusText = statusText })
                return Paint(bar);
        }

        static bool Near(Color p, Color want)
        {
            // Only nearly opaque pixels within 40 per channel count; e.g. (230, 20, 30) counts as
            // red, but a half-transparent red edge does not.
            return p.A > 200 && Math.Abs(p.R - want.R) < 40 && Math.Abs(p.G - want.G) < 40 && Math.Abs(p.B - want.B) < 40;
        }

        static BorderlandsLabel Caption(string text, ContentAlignment align)
        {
            // A fixed 400 × 120 box with AutoSize off leaves room for TextAlign to move the ink; a
            // 6 px outline gives enough red pixels to count.
            return new BorderlandsLabel
            {
                Text = text, TextAlign = align, AutoSize = false, Size = new Size(400, 120),
                Font = new Font(FontFamily.GenericSansSerif, 24f, FontStyle.Bold),
                OutlineColor = Color.Red, OutlineWidth = 6f, ForeColor = Color.Blue
            };
        }

        // Counts outline and face pixels, and the top-left corner of all the ink.
        static void Ink(Bitmap bmp, out int outline, out int face, out int left, out int top)
        {
            // left and top start at the far edges so any ink lowers them; with no ink they stay at
            // the bitmap's width and height.
            outline = face = 0; left = bmp.Width; top = bmp.Height;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color p = bmp.GetPixel(x, y);
                    if (Near(p, Color.Red)) outline++;
                    if (Near(p, Color.Blue)) face++;
                    // A new Bitmap starts fully transparent, so any alpha above zero marks a drawn
                    // pixel, faint antialiasing included.
                    if (p.A > 0) { left = Math.Min(left, x); top = Math.Min(top, y); }
                }
        }

        [Fact]
        public void Caption_PaintsOutlineThenFace_AndEmptyTextPaintsNothing()
        {
            int outline, face, left, top;
            using (BorderlandsLabel l = Caption("VORTEX", ContentAlignment.TopLeft))
            using (Bitmap bmp = Paint(l))
                Ink(bmp, out outline, out face, out left, out top);
            // More than 50 pixels of each colour, not an exact count, so small differences between
            // renderers still pass.
            Assert.True(outline > 50, "outline pixels: " + outline);
            Assert.True(face > 50, "face pixels: " + face);

            // Empty text must leave no red and no blue at all.
            using (BorderlandsLabel l = Caption("", ContentAlignment.TopLeft))
            using (Bitmap bmp = Paint(l))
                Ink(bmp, out outline, out face, out left, out top);
            Assert.Equal(0, outline);
            Assert.Equal(0, face);
        }

        [Theory]
        [InlineData(ContentAlignment.TopLeft, false, false)]
        [InlineData(ContentAlignment.MiddleLeft, false, true)]
        [InlineData(ContentAlignment.MiddleCenter, true, true)]
        [InlineData(ContentAlignment.BottomRight, false, false)]
        public void Caption_TextAlignPlacesTheInk(ContentAlignment align, bool centredX, bool centredY)
        {
            int outline, face, left, top;
            using (BorderlandsLabel l = Caption("Hi", align))
            using (Bitmap bmp = Paint(l))
                Ink(bmp, out outline, out face, out left, out top);
            // In the 400 × 120 box, ink starting beyond 120 px counts as moved right and below 25
            // px as moved down; each data row says which of the two it expects.
            Assert.Equal(centredX, left > 120);
            Assert.Equal(centredY, top > 25);
        }

        [Fact]
        public void Battery_KeepsValueAndMaximumInRange()
        {
            using (VortexBatteryProgressBar bar = new VortexBatteryProgressBar())
            {
                // The test expects out-of-range values to be clamped: 150 reads back 100, -5 reads
                // 0, and a maximum of 0 becomes 1.
                bar.Value = 150;
                Assert.Equal(100, bar.Value);
                bar.Value = -5;
                Assert.Equal(0, bar.Value);
                bar.Maximum = 0;
                Assert.Equal(1, bar.Maximum);
            }
        }

        // Below the caption, in the middle of segment i (default size: 4 px pad, 30.5 px segments, 2.5 px gaps).
        static Color Segment(Bitmap bmp, int i)
        {
            // Segment i is sampled at x = 4 + 33i + 15, with 33 as the 30.5 px segment plus its
            // 2.5 px gap; e.g. segment 5 is sampled at x = 184, y = 34.
            return bmp.GetPixel(4 + i * 33 + 15, 34);
        }

        [Theory]
        [InlineData(50, 10)]
        [InlineData(3, 1)]
        public void Battery_FillsSegmentsInProportion(int value, int filled)
        {
            // A segment counts as lit when its blue channel is above 150; Value 50 lights 10 of
            // 20, and Value 3, only 0.6 of a segment, still lights one.
            using (Bitmap bmp = PaintBar(value, "x"))
                for (int i = 0; i < 20; i++)
                    Assert.True((Segment(bmp, i).B > 150) == (i < filled), "segment " + i + ": " + Segment(bmp, i));
        }

        [Fact]
        public void Battery_ColoursSegmentsByIndex_AndTheBorderGreenFrom98()
        {
            using (Bitmap bmp = PaintBar(100, null))
            {
                // At full value the colour follows the segment index: 11 is still cyan, 12 is
                // amber and 18 is green.
                Assert.True(Near(Segment(bmp, 11), Color.FromArgb(0, 200, 255)), "cyan: " + Segment(bmp, 11));
                Assert.True(Near(Segment(bmp, 12), Color.FromArgb(245, 158, 11)), "amber: " + Segment(bmp, 12));
                Assert.True(Near(Segment(bmp, 18), Color.FromArgb(16, 185, 129)), "green: " + Segment(bmp, 18));
            }
            using (Bitmap below = PaintBar(97, null))
            using (Bitmap at = PaintBar(98, null))
            {
                // Pixel (0, 30) lies on the border, which is cyan at 97 and green from 98.
                Assert.True(Near(below.GetPixel(0, 30), Color.FromArgb(0, 240, 255)));
                Assert.True(Near(at.GetPixel(0, 30), Color.FromArgb(52, 211, 153)));
            }
        }

        [Fact]
        public void Battery_AdvancePulseSweepsTheHighlight()
        {
            using (VortexBatteryProgressBar bar = new VortexBatteryProgressBar { Value = 100 })
            {
                // Cyan has almost no red, so a low red channel means no highlight yet.
                using (Bitmap before = Paint(bar))
                    Assert.True(Segment(before, 5).R < 60);
                // Six calls bring the highlight onto segment 5, and by then it has left segment 0.
                for (int n = 0; n < 6; n++) bar.AdvancePulse();
                using (Bitmap bmp = Paint(bar))
                {
                    Assert.True(Segment(bmp, 5).R > 150, "pulse at segment 5: " + Segment(bmp, 5));
                    Assert.True(Segment(bmp, 0).R < 60, "segment 0 after the pulse: " + Segment(bmp, 0));
                }
            }
        }
    }
}
