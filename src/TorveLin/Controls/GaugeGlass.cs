/*
 * Builds a tinted, translucent radial gradient and fills an ellipse with it to draw the glass over
 * a round gauge. The constructor derives a color blend from the tint once. OnResize wraps that
 * blend in a PathGradientBrush shaped to the current region. Paint fills the region with whichever
 * brush was set last.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Drawing;

namespace TorveLin.Controls
{
    public sealed class GaugeGlass : Effect
    {
        private ColorBlend _colorBlend;
        private GraphicsPath _effectPath;

        /// <summary>
        /// The blend is computed before the region is assigned because OnResize reads _colorBlend
        /// when it builds the brush.
        /// </summary>
        public GaugeGlass(RectangleF region, Color tintColor)
        {
            CalculateColorBlend(tintColor);
            EffectRegion = region;
        }

        protected override void CalculateColorBlend(Color color)
        {
            const int steps = 5;
            // A fully transparent tint gets an alpha ramp from 164 down to 0; any other tint runs
            // from 255 down to 16.
            int t = color.A == 0 ? 164 : 255;
            int b = color.A == 0 ? 0 : 16;
            Color body = new ColorInterpolator(color, Color.Black, 4)[2];
            Color[] c = new Color[steps + 1];
            float[] p = new float[steps + 1];
            Interpolator alpha = new Interpolator(t, b, steps, InterpolationMethod.QuadraticEaseOut);
            Interpolator red = new Interpolator(body.R, color.R, steps, InterpolationMethod.QuadraticEaseInAndOut);
            Interpolator green = new Interpolator(body.G, color.G, steps, InterpolationMethod.QuadraticEaseInAndOut);
            Interpolator blue = new Interpolator(body.B, color.B, steps, InterpolationMethod.QuadraticEaseInAndOut);
            // Positions ease from 0, the ellipse boundary in a path gradient, toward 1 at its
            // center, so the color steps are spaced unevenly.
            Interpolator stop = new Interpolator(0, 1, steps, InterpolationMethod.CubicEaseOut);
            for (int i = 0; i < steps; i++)
            {
                c[i] = Color.FromArgb((int)alpha[i], (int)red[i], (int)green[i], (int)blue[i]);
                p[i] = (float)stop[i];
            }
            // The loop fills only the first five entries; the last one repeats the final color at
            // position 1, since a GDI+ blend must end at position 1.
            c[steps] = c[steps - 1];
            p[steps] = 1;
            _colorBlend = new ColorBlend(steps);
            _colorBlend.Colors = c;
            _colorBlend.Positions = p;
        }

        public override void Paint(Graphics buffer)
        {
            buffer.FillEllipse(EffectBrush, EffectRegion);
        }

        protected override void OnResize(RectangleF region)
        {
            // A non-null brush means an earlier resize built one, so the old path and brush are
            // released before they are replaced.
            if (EffectBrush != null)
            {
                _effectPath.Dispose();
                EffectBrush.Dispose();
            }
            _effectPath = new GraphicsPath();
            _effectPath.AddEllipse(region);
            PathGradientBrush b = new PathGradientBrush(_effectPath);
            b.InterpolationColors = _colorBlend;
            SetBrush(b);
        }

        protected override void Dispose(bool disposing)
        {
            if (IsDisposed) return;
            base.Dispose(disposing);
            _effectPath.Dispose();
            if (disposing)
            {
                _effectPath = null;
                _colorBlend = null;
            }

        }
    }
}
