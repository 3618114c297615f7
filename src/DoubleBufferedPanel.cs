/*
 * Panel whose painting goes through an off-screen buffer and which repaints completely on every
 * resize; UpdateStyles applies the style flags once the constructor has set them.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Compression;

namespace VortexWorldInstaller
{
    // Panel con doble buffer habilitado para evitar parpadeo al pintar.
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                   | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
                     true);
            UpdateStyles();
        }
    }
}
