/*
 * Runs a demo window in which forty coloured particles drift and fade on a dark panel behind a
 * caption, a language drop-down and the battery bar. A 30 ms timer calls Step, which moves and
 * fades every particle, steps the bar's value and pulse, then invalidates the panel so
 * PaintParticles redraws it. Picking a language calls ShowLanguage, which pulls the window title,
 * caption and bar status from WorldI18n. The constructor subscribes that handler before
 * preselecting the detected system language, so the first captions come from that selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VortexWorldInstaller.Example
{
    // The caller's part, and no more: one Form joining every control, the particles and the captions.
    public class ExampleForm : Form
    {
        /// <summary>
        /// Dock Fill makes the panel's size track the form, so Step can wrap particles at the
        /// panel's edges; the other controls are its children and paint over the particles.
        /// </summary>
        readonly DoubleBufferedPanel panel = new DoubleBufferedPanel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(8, 10, 16) };
        readonly BorderlandsLabel title = new BorderlandsLabel { Location = new Point(20, 20), Size = new Size(700, 50), TextAlign = ContentAlignment.MiddleLeft,
                                                                 Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold), ForeColor = Color.FromArgb(0, 240, 255) };
        readonly ComboBox languages = new ComboBox { Location = new Point(20, 90), Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly VortexBatteryProgressBar bar = new VortexBatteryProgressBar { Location = new Point(20, 250) };
        /// <summary>
        /// Slots are filled in the constructor; Step and PaintParticles walk the same array.
        /// </summary>
        readonly CyberParticle[] particles = new CyberParticle[40];
        /// <summary>
        /// This is the Windows Forms timer, whose Tick runs on the UI thread, so Step can change
        /// controls directly; 30 ms is about 33 steps a second.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 30 };
        readonly Random rnd = new Random();

        public ExampleForm()
        {
            // Set before seeding because particle positions are drawn from ClientSize.
            ClientSize = new Size(720, 320);
            // Each particle gets a speed of -1 to 1 px per tick on each axis, a size of 3 to 10, a
            // peak alpha of 120 to 254, a random starting phase and shape 0, 1 or 2; even indices
            // are cyan and odd ones amber.
            for (int i = 0; i < particles.Length; i++)
                particles[i] = new CyberParticle
                {
                    X = rnd.Next(ClientSize.Width), Y = rnd.Next(ClientSize.Height),
                    SpeedX = (float)(rnd.NextDouble() - 0.5) * 2f, SpeedY = (float)(rnd.NextDouble() - 0.5) * 2f,
                    Size = 3 + rnd.Next(8), MaxAlpha = 120 + rnd.Next(135), Phase = (float)(rnd.NextDouble() * Math.PI * 2),
                    ShapeType = rnd.Next(3), BaseColor = i % 2 == 0 ? Color.FromArgb(0, 240, 255) : Color.FromArgb(245, 158, 11)
                };

            languages.Items.AddRange(WorldI18n.Languages);
            // The cast holds because the list holds only WorldI18n.Languages items.
            languages.SelectedIndexChanged += (s, e) => ShowLanguage(((LangItem)languages.SelectedItem).Code);
            string lang = WorldI18n.DetectSystemLanguage();
            // If no item has the detected code, Array.Find returns null, the index stays at -1, no
            // event fires and the captions stay empty.
            languages.SelectedItem = Array.Find(WorldI18n.Languages, l => l.Code == lang);

            panel.Paint += PaintParticles;
            panel.Controls.AddRange(new Control[] { title, languages, bar });
            Controls.Add(panel);

            timer.Tick += (s, e) => Step();
            timer.Start();
        }

        void ShowLanguage(string lang)
        {
            Text = WorldI18n.Get(lang, "winTitle");
            title.Text = WorldI18n.Get(lang, "hdrTitle");
            bar.StatusText = WorldI18n.Get(lang, "installing");
        }

        void Step()
        {
            foreach (CyberParticle p in particles)
            {
                p.X += p.SpeedX;
                p.Y += p.SpeedY;
                // A particle leaving one edge reappears at the opposite one; e.g. X = -0.6 on a
                // 720 px panel becomes 719.4.
                if (p.X < 0) p.X += panel.Width; else if (p.X > panel.Width) p.X -= panel.Width;
                if (p.Y < 0) p.Y += panel.Height; else if (p.Y > panel.Height) p.Y -= panel.Height;
                // A phase step of 0.05 rad gives one full fade cycle in about 126 ticks, roughly
                // 3.8 s.
                p.Phase += 0.05f;
                // Alpha swings between 0 and MaxAlpha: at phase π/2 it reaches MaxAlpha, at 3π/2
                // it is 0, so the int cast in PaintParticles stays a valid alpha.
                p.Alpha = p.MaxAlpha * (0.5f + 0.5f * (float)Math.Sin(p.Phase));
            }
            // Counts up by one per tick and drops to 0 after reaching Maximum; with a maximum of
            // 100 one cycle takes 101 ticks.
            bar.Value = bar.Value >= bar.Maximum ? 0 : bar.Value + 1;
            bar.AdvancePulse();
            // false leaves the child controls out of this invalidation; only the panel is asked to
            // repaint.
            panel.Invalidate(false);
        }

        void PaintParticles(object sender, PaintEventArgs e)
        {
            // A brush is created per particle per paint and disposed at once, because each
            // particle has its own alpha.
            foreach (CyberParticle p in particles)
                using (SolidBrush b = new SolidBrush(Color.FromArgb((int)p.Alpha, p.BaseColor)))
                {
                    RectangleF r = new RectangleF(p.X, p.Y, p.Size, p.Size);
                    // Shape 0 draws a circle, 1 a square, and any other value a diamond whose
                    // corners are the midpoints of the size box's edges.
                    if (p.ShapeType == 0) e.Graphics.FillEllipse(b, r);
                    else if (p.ShapeType == 1) e.Graphics.FillRectangle(b, r);
                    else e.Graphics.FillPolygon(b, new[] { new PointF(p.X + p.Size / 2, p.Y), new PointF(p.X + p.Size, p.Y + p.Size / 2),
                                                            new PointF(p.X + p.Size / 2, p.Y + p.Size), new PointF(p.X, p.Y + p.Size / 2) });
                }
        }

        /// <summary>
        /// Windows Forms needs the UI thread to be single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }
}
