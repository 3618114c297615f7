/*
 * Plain mutable record for one background particle, holding position, speeds on both axes, size,
 * current and maximum alpha, a phase, a shape index and a base colour, with no behaviour of its
 * own.
 */
using System.Drawing;

namespace VortexWorldInstaller
{
    // Datos de una partícula flotante del fondo.
    public class CyberParticle
    {
        public float X;
        public float Y;
        public float SpeedX;
        public float SpeedY;
        public float Size;
        public float Alpha;
        public float MaxAlpha;
        public float Phase;
        public int ShapeType;
        public Color BaseColor;
    }
}
