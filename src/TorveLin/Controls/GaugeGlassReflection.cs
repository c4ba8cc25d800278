/*
 * Paints a glassy highlight on a gauge by filling an ellipse over the upper part of the region
 * with a path-gradient brush. The color blend is built once from the light color, and OnResize
 * rebuilds the path, matrix and brush for each new region.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Controls
{
	public sealed class GaugeGlassReflection : Effect
	{
		ColorBlend _colorBlend;

		RectangleF _reflectedRegion;
		
		GraphicsPath _reflectionPath;
		Matrix _reflectionMatrix;

		public GaugeGlassReflection(RectangleF region, Color lightColor)
		{
			CalculateColorBlend(lightColor);
			EffectRegion = region;
		}

		public override void Paint(Graphics buffer)
		{
			buffer.FillEllipse(EffectBrush, _reflectedRegion);
		}

		protected override void CalculateColorBlend(Color color)
		{
			float hue = color.GetHue();
			float saturation = color.GetSaturation();
			float brightness = color.GetBrightness();

			Color whiteOp = TorveLin.Drawing.GraphicsContext.FromAhsb(255, hue, saturation, 1);
			Color adjustedOp = TorveLin.Drawing.GraphicsContext.FromAhsb(250, hue, saturation, brightness);
            
			_colorBlend = new ColorBlend(4);
			// The six colors pair with six positions. In a path gradient, position 0 is the path
			// edge and 1 is its centre, so all tint lies in the outer 32% and the middle stays
			// clear.
			_colorBlend.Colors = new Color[] { whiteOp, Color.FromArgb(164, whiteOp), Color.FromArgb(96, adjustedOp), Color.FromArgb(96, whiteOp), Color.FromArgb(10, whiteOp), Color.Transparent };
			_colorBlend.Positions = new float[] { 0, .15f, .25f, .3f, .32f, 1 };
		}

		protected override void OnResize(RectangleF region)
		{
			if(EffectBrush != null)
			{
				EffectBrush.Dispose();
			}

			// For a 100x100 region this is the ellipse at (13, 2), sized 74x58.
			_reflectedRegion = new RectangleF(region.Width * .13f, region.Height * .02f, region.Width * .74f, region.Height * .58f);
			
			if(_reflectionPath != null)
			{
				_reflectionPath.Dispose();
			}
			
			_reflectionPath = new GraphicsPath();
			_reflectionPath.AddEllipse(region);
			
			PathGradientBrush reflectionBrush = new PathGradientBrush(_reflectionPath);

			if(_reflectionMatrix != null)
			{
				_reflectionMatrix.Dispose();
			}

			_reflectionMatrix = new Matrix();
			_reflectionMatrix.Translate(-region.Width * .125f, -region.Height * .1f);
			_reflectionMatrix.Scale(1.5f, 1.5f);

			// Because this step is appended, the 10 degree turn about the highlight's centre
			// applies after the shift and the 1.5x scale.
			_reflectionMatrix.RotateAt(10f, RectangleFHelper.Center(_reflectedRegion), MatrixOrder.Append);

			reflectionBrush.Transform = _reflectionMatrix;
			reflectionBrush.InterpolationColors = _colorBlend;

			SetBrush(reflectionBrush);
		}

		protected override void Dispose(bool disposing)
		{
			// Repeat calls return here, so the path and matrix are disposed only once.
			if(IsDisposed)
			{
				return;
			}

			base.Dispose (disposing);

			_reflectionPath.Dispose();
			_reflectionMatrix.Dispose();

			if(disposing)
			{
				_reflectionPath = null;
				_reflectionMatrix = null;
				_colorBlend = null;
			}
		}
	}
}
