using System.Drawing;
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
				GaugeHost.Until(() => gauge.Needle.Value == 90);

				using (Bitmap after = host.Draw())
				{
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(after, 0.6, 90)));
					Assert.False(GaugeHost.IsReddish(GaugeHost.At(after, 0.6, 0)));
				}
			}
		}
	}
}
