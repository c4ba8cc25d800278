/*
 * Drives the test DialGauge to check how its face is drawn, how its needle is interpolated, and
 * how its back buffer transforms round-trip. SwingTo hands the needle's old and new values to the
 * gauge's interpolation. DialGauge records each OnInterpolation value in Steps and applies it
 * through BeginInvoke. The tests therefore pump messages until the needle or the step count
 * reaches its target.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Controls;
using TorveLin.Drawing;
using TorveLin.Gps.Controls;
using Xunit;

namespace TorveLin.Tests.Gauges
{
	[Collection("Gauges")]
	public class GaugeTests
	{
		[Fact]
		public void DrawsItsFaceAndSwingsItsNeedleToANewValue()
		{
			DialGauge gauge = new DialGauge();
			using (GaugeHost host = new GaugeHost(gauge))
			{
				using (Bitmap before = host.Draw())
				{
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(before, 0.6, 0)));
					Assert.Equal(Color.White.ToArgb(), GaugeHost.At(before, 0.6, 90).ToArgb());
					// a major tick at 3 o'clock, drawn on the face
					Assert.True(GaugeHost.At(before, 0.97, 90).GetBrightness() < 0.5);
				}

				gauge.SwingTo(90);
				// Needle.Value changes only on the UI thread through BeginInvoke, so it moves only
				// while Until pumps messages.
				GaugeHost.Until(() => gauge.Needle.Value == 90);

				using (Bitmap after = host.Draw())
				{
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(after, 0.6, 90)));
					Assert.False(GaugeHost.IsReddish(GaugeHost.At(after, 0.6, 0)));
				}
			}
		}

		[Fact]
		public void ASwingTakesOneStepAFrameEasingOutToTheExactValue()
		{
			DialGauge gauge = new DialGauge();
			using (GaugeHost host = new GaugeHost(gauge))
			{
				gauge.SwingTo(90);
				// After the tenth step, a further 300 ms of pumping checks that no extra step
				// arrives.
				GaugeHost.Until(() => gauge.Steps.Count == 10);
				GaugeHost.Pump(300);
				// the first swing lasts one second, at the default 10 frames a second
				Assert.Equal(10, gauge.Steps.Count);
				Assert.Equal(0, gauge.Steps[0]);
				Assert.Equal(90, gauge.Steps[9]);
				for (int i = 1; i < 10; i++)
					Assert.True(gauge.Steps[i] > gauge.Steps[i - 1]);
				// The steps rise strictly from 0 to 90, and the first step is larger than the
				// last, so the motion slows towards its end instead of moving evenly.
				Assert.True(gauge.Steps[1] - gauge.Steps[0] > gauge.Steps[9] - gauge.Steps[8]);
			}
		}

		[Fact]
		public void ASwingAfterAnIdleSpellLastsOneSecondNotTheIdleTime()
		{
			DialGauge gauge = new DialGauge();
			// With the automatic rate, the second swing follows two idle seconds and must still
			// take ten steps, not a duration stretched by the idle time.
			gauge.InterpolationRate = GaugeInterpolationRate.Automatic;
			using (GaugeHost host = new GaugeHost(gauge))
			{
				gauge.SwingTo(90);
				GaugeHost.Until(() => gauge.Needle.Value == 90);
				GaugeHost.Pump(2000);
				// Steps is cleared so that only the half-degree second swing is counted.
				gauge.Steps.Clear();
				gauge.SwingTo(90.5);
				GaugeHost.Until(() => gauge.Needle.Value == 90.5);
				Assert.Equal(10, gauge.Steps.Count);
			}
		}

		class BufferGauge : DialGauge
		{
			/// <summary>
			/// Exposes the protected BackBuffer so the test can reach its transform.
			/// </summary>
			public GraphicsContextBase Buffer { get { return BackBuffer; } }
		}

		[Fact]
		public void ABackBufferWithAMultipliedTransformMapsItsScreenPointsBack()
		{
			BufferGauge gauge = new BufferGauge();
			using (GaugeHost host = new GaugeHost(gauge))
			using (Matrix turn = new Matrix())
			{
				turn.Rotate(30);
				// A 30-degree rotation is multiplied onto the buffer's own transform; ToScreenF
				// followed by ToWorldF must undo both and return the point within 0.001.
				gauge.Buffer.MultiplyTransform(turn);
				PointF world = gauge.Buffer.ToWorldF(gauge.Buffer.ToScreenF(new PointF(0.3f, -0.4f)));
				Assert.Equal(0.3, world.X, 3);
				Assert.Equal(-0.4, world.Y, 3);
			}
		}
	}
}
