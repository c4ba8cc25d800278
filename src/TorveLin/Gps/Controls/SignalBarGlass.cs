/*
 * Builds a glass overlay for a signal bar. A PathGradientBrush over the effect rectangle blends
 * from a darkened, strong shade of the tint at the edges to a nearly clear tint at the centre.
 * OnResize rebuilds the path and brush for each new rectangle, and Paint fills the rectangle with
 * that brush.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin.Drawing;
using TorveLin.Controls;


namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The SignalBarGlass is an effects class that applies a reflection over
	/// a signal bar class.
	/// </summary>
	public sealed class SignalBarGlass : Effect
	{
		private ColorBlend _colorBlend;
		private GraphicsPath _effectPath;

		/// <summary>Initializes a SignalBarGlass instance.</summary>
		/// <param name="region">Bounding rectangle to apply the effect to.</param>
		/// <param name="tintColor">Color the reflection is derived from.</param>
		public SignalBarGlass(RectangleF region, Color tintColor)
		{
			// The blend is built before EffectRegion is set, so it exists whenever OnResize reads
			// it.
			CalculateColorBlend(tintColor);
			EffectRegion = region;
		}

		#region Calculate Color
		protected override void CalculateColorBlend(Color color)
		{
			int steps = 5;

			//sets max alpha based on signal presence
			int maxHighlightAlpha = (color.A == 0) ? 164 : 255;
			// A fully transparent tint, which is the no-signal case, gets a highlight alpha of 164
			// instead of 255 and a lowlight alpha of 0 instead of 16.
			int maxLowlightAlpha = (color.A == 0) ? 0 : 16;

			//initializing color arrays
			Color[] c = new Color[steps + 1];		//color container
			float[] p = new float[steps + 1];		//position container

			//intitializing color interpolators
			Color lSrcColor = new ColorInterpolator(color, Color.Black, 4)[2];
			Interpolator alphas = new Interpolator(
				maxHighlightAlpha, maxLowlightAlpha, steps, InterpolationMethod.EaseInEaseOut);
			// Red, green and blue run linearly from lSrcColor to the tint itself. lSrcColor is
			// entry 2 of a four-step blend from the tint toward black.
			Interpolator Rs = new Interpolator(lSrcColor.R, color.R, steps, InterpolationMethod.Linear);
			Interpolator Gs = new Interpolator(lSrcColor.G, color.G, steps, InterpolationMethod.Linear);
			Interpolator Bs = new Interpolator(lSrcColor.B, color.B, steps, InterpolationMethod.Linear);
			Interpolator neighbors = new Interpolator(0, 1, steps, InterpolationMethod.Logarithmic);

			//assigning values
			for (int i = 0; i < steps; i++)
			{
				c[i] = Color.FromArgb((int)alphas[i], (int)Rs[i], (int)Gs[i], (int)Bs[i]);
				p[i] = (float)neighbors[i];
			}

			//completing the last item in the container by copying the previous color
			c[steps] = c[steps - 1];
			// GDI+ colour blends must end at position 1.0, so a sixth entry repeats the last
			// colour there. For a PathGradientBrush, position 0 is the boundary and 1 is the
			// centre.
			p[steps] = 1F;

			//making color blend
			_colorBlend = new ColorBlend(steps);
			_colorBlend.Colors = c;
			_colorBlend.Positions = p;
		}
		#endregion

		public override void Paint(Graphics buffer)
		{
			buffer.FillRectangle(EffectBrush, EffectRegion);
		}

		protected override void OnResize(RectangleF region)
		{
			if (EffectBrush != null)
			{
				// The old path and brush are released only when a brush exists, so the first
				// resize skips this step.
				_effectPath.Dispose();
				EffectBrush.Dispose();
			}

			_effectPath = new GraphicsPath();
			_effectPath.AddRectangle(region);
			PathGradientBrush pgb = new PathGradientBrush(_effectPath);
			pgb.InterpolationColors = _colorBlend;
			SetBrush(pgb);
		}

		/// <summary>Explicit Dispose method.</summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
				_effectPath.Dispose();

			base.Dispose(disposing);

			if (disposing)
			{
				_effectPath = null;
				_colorBlend = null;
			}
		}
	}
}
