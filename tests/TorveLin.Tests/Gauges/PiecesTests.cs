/*
 * Checks the ready-made radial pieces and signal helpers. These are the clock hands, altimeter and
 * speedometer needles drawn in a DialGauge, signal bars drawn through SignalBarGauge, and blip
 * labels. Also covered are the value-to-angle mapping and the signal colour interpolation together
 * with its bar glass. Drawing tests sample pixels with GaugeHost.At by radius fraction and
 * clockwise angle, and judge colours by loose channel thresholds rather than exact values.
 */
using System;
using System.Drawing;
using System.Linq;
using TorveLin.Controls;
using TorveLin.Gps;
using TorveLin.Gps.Controls;
using Xunit;

namespace TorveLin.Tests.Gauges
{
	[Collection("Gauges")]
	public class PiecesTests
	{
		/// <summary>
		/// A loose threshold, so shaded or antialiased white still passes.
		/// </summary>
		static bool IsWhite(Color c)
		{
			return c.R > 200 && c.G > 200 && c.B > 200;
		}

		[Fact]
		public void ClockHandsAltimeterAndSpeedometerNeedlesDrawAtTheirValues()
		{
			HourHand hour = new HourHand();
			MinuteHand minute = new MinuteHand();
			SecondHand second = new SecondHand();
			// This DialGauge constructor shows only the three hands and no needle of its own; each
			// hand is added to Pointers.
			using (GaugeHost host = new GaugeHost(new DialGauge(hour, minute, second)))
			{
				// At 3 o'clock, 30 minutes and 45 seconds, the hands point right, down and left.
				// The test expects dark at 0.35 of the radius to the right, blue at 0.6 downward,
				// red at 0.6 to the left, and a white top.
				hour.Value = 3;
				minute.Value = 30;
				second.Value = 45;
				using (Bitmap clock = host.Draw())
				{
					Assert.True(GaugeHost.At(clock, 0.35, 90).GetBrightness() < 0.2);
					Color blue = GaugeHost.At(clock, 0.6, 180);
					Assert.True(blue.B > 100 && blue.R < 60 && blue.G < 60);
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(clock, 0.6, 270)));
					Assert.True(IsWhite(GaugeHost.At(clock, 0.6, 0)));
				}
			}

			AltimeterTenThousandsNeedle tenThousands = new AltimeterTenThousandsNeedle();
			AltimeterThousandsNeedle thousands = new AltimeterThousandsNeedle();
			AltimeterHundredsNeedle hundreds = new AltimeterHundredsNeedle();
			DialGauge altimeter = new DialGauge(tenThousands, thousands, hundreds);
			// A black face, against which the test looks for white needles.
			altimeter.BackColor = Color.Black;
			using (GaugeHost host = new GaugeHost(altimeter))
			{
				// The values are chosen so the needles point right, down and left: the test
				// expects red at 0.35 of the radius to the right, white at 0.6 downward and at 0.7
				// to the left, and a dark top.
				tenThousands.Value = 25000;
				thousands.Value = 5000;
				hundreds.Value = 750;
				using (Bitmap bitmap = host.Draw())
				{
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(bitmap, 0.35, 90)));
					Assert.True(IsWhite(GaugeHost.At(bitmap, 0.6, 180)));
					Assert.True(IsWhite(GaugeHost.At(bitmap, 0.7, 270)));
					Assert.True(GaugeHost.At(bitmap, 0.6, 0).GetBrightness() < 0.2);
				}
			}

			SpeedometerNeedle speed = new SpeedometerNeedle(0, 100);
			DialGauge speedometer = new DialGauge(speed);
			speedometer.BackColor = Color.Black;
			using (GaugeHost host = new GaugeHost(speedometer))
			{
				// At the top of the 0..100 range the needle is expected at 120 degrees, matching
				// the mapping checked in the angle test below.
				speed.Value = 100;
				using (Bitmap bitmap = host.Draw())
				{
					Assert.True(IsWhite(GaugeHost.At(bitmap, 0.6, 120)));
					Assert.False(IsWhite(GaugeHost.At(bitmap, 0.6, 0)));
				}
			}
		}

		[Fact]
		public void SignalBarsDrawTallerAndGreenerForStrongerSignals()
		{
			SignalBar weak = new SignalBar(new Satellite(5, new Azimuth(10), new Elevation(20), new SignalToNoiseRatio(12), false));
			SignalBar strong = new SignalBar(new Satellite(17, new Azimuth(10), new Elevation(60), new SignalToNoiseRatio(48), true));
			using (GaugeHost host = new GaugeHost(new SignalBarGauge(weak, strong)))
			using (Bitmap bitmap = host.Draw())
			{
				// Slots are 50 by 160 pixels, start 40 pixels in and lie 70 apart. With Top 20, y
				// is 20 + 160 * 30 / 100 = 68.
				Rectangle w = SignalBarGauge.Slot(0), s = SignalBarGauge.Slot(1);
				int y = w.Top + w.Height * 30 / 100;
				// 30% down the strong bar (98% high) is drawn and the weak one (62% high) is not
				Color strongColor = bitmap.GetPixel(s.Left + s.Width / 2, y);
				// A hue from 90 to 150 is green. The weak bar, sampled 85% of the way down where
				// it is drawn, must have a hue from 0 to 45, which is red to orange.
				Assert.InRange(strongColor.GetHue(), 90, 150);
				Assert.True(IsWhite(bitmap.GetPixel(w.Left + w.Width / 2, y)));
				Color weakColor = bitmap.GetPixel(w.Left + w.Width / 2, w.Top + w.Height * 85 / 100);
				Assert.InRange(weakColor.GetHue(), 0, 45);
			}
		}

		[Fact]
		public void ASignalBarShowsANewSatelliteWithTheSameRatio()
		{
			SignalBar bar = new SignalBar(new Satellite(5, new Azimuth(10), new Elevation(20), new SignalToNoiseRatio(30), false));
			SignalBarGauge gauge = new SignalBarGauge(bar);
			using (GaugeHost host = new GaugeHost(gauge))
			using (Bitmap before = host.Draw())
			{
				// The ratio stays at 30 and only the first argument and the fix flag change, so
				// any difference in the drawing comes from the fix.
				bar.Satellite = new Satellite(17, new Azimuth(10), new Elevation(20), new SignalToNoiseRatio(30), true);
				gauge.Repaint();
				using (Bitmap after = host.Draw())
				{
					// the new satellite has a fix: its circle shows below the bar
					Rectangle slot = SignalBarGauge.Slot(0);
					// Taking 17 pixels in and 5 up from the slot's bottom gives pixel (57, 175).
					// It must be white before the change and red-dominant afterwards.
					Color circle = after.GetPixel(slot.Left + 17, slot.Bottom - 5);
					Assert.True(IsWhite(before.GetPixel(slot.Left + 17, slot.Bottom - 5)));
					Assert.True(circle.B < 230 && circle.R > 200);
				}
			}
		}

		[Fact]
		public void BlipLabelsAreDrawnAtTheirBlips()
		{
			Font font = new Font("Tahoma", 12, FontStyle.Bold);
			// Wide text in a 12-point bold font, so dark pixels show up reliably beside the blip.
			Blip blip = new Blip(new Percent(0.6f), new Percent(0.1f), Color.Lime, Color.Black, 1, font, Color.Black, "WWWW");
			SatelliteBlip satellite = new SatelliteBlip(new Satellite(77, new Azimuth(90), new Elevation(45), new SignalToNoiseRatio(40), true), font, Color.Black);
			blip.IsTextVisible = true;
			satellite.IsTextVisible = true;
			using (GaugeHost host = new GaugeHost(new DialGauge(blip, satellite)))
			using (Bitmap bitmap = host.Draw())
			{
				// beside the blip at the top (100, 40) and on the satellite blip at the right (150, 100)
				Assert.Contains(Enumerable.Range(110, 15), x => bitmap.GetPixel(x, 40).GetBrightness() < 0.3);
				Assert.Contains(Enumerable.Range(140, 20), x => bitmap.GetPixel(x, 100).GetBrightness() < 0.3);
			}
		}

		[Fact]
		public void AValueMapsToAnAngleFromTheZeroValueAndOutOfRangeValuesThrow()
		{
			// zero value at the minimum, a full turn at the maximum
			HourHand hour = new HourHand();
			// Three of twelve hours is a quarter turn, 90 degrees.
			hour.Value = 3;
			Assert.Equal(90, hour.Angle.DecimalDegrees, 9);
			// zero value mid-range, a full turn a quarter range past the maximum: 0..100 sweeps -120..120
			SpeedometerNeedle speed = new SpeedometerNeedle(0, 100);
			// Before Value is set, the needle is expected at its minimum angle of -120.
			Assert.Equal(-120, speed.Angle.DecimalDegrees, 9);
			speed.Value = 50;
			Assert.Equal(0, speed.Angle.DecimalDegrees, 9);
			speed.Value = 100;
			Assert.Equal(120, speed.Angle.DecimalDegrees, 9);
			// 13 lies past the hour hand's range, so the setter throws.
			Assert.Throws<ArgumentOutOfRangeException>(() => hour.Value = 13);
		}

		[Fact]
		public void SignalColoursBlendTheSixBaseColoursAcrossSignalsZeroToFifty()
		{
			SatelliteSignalStrengthColorInterpolation colors = SatelliteSignalStrengthColorInterpolation.Default;
			// The colours can be indexed by an int or by a SignalToNoiseRatio. Index 0 is
			// transparent, and the base colours sit at 9, 19, 29, 39 and 50.
			Assert.Equal(Color.Transparent.ToArgb(), colors[0].ToArgb());
			Assert.Equal(Color.Red.ToArgb(), colors[9].ToArgb());
			Assert.Equal(Color.Orange.ToArgb(), colors[19].ToArgb());
			Assert.Equal(Color.Yellow.ToArgb(), colors[29].ToArgb());
			Assert.Equal(Color.LightGreen.ToArgb(), colors[39].ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), colors[new SignalToNoiseRatio(50)].ToArgb());
			// halfway between red (9) and orange (19)
			Assert.Equal(Color.Orange.G / 2, (int)colors[14].G);
			// Giving only two colours is refused with ArgumentOutOfRangeException.
			Assert.Throws<ArgumentOutOfRangeException>(() => new SatelliteSignalStrengthColorInterpolation(Color.Red, Color.Lime));

			// the glass over a bar: a dark shade of the signal colour at its edge, nearly clear at its centre
			using (Bitmap bitmap = new Bitmap(40, 40))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			using (SignalBarGlass glass = new SignalBarGlass(new RectangleF(0, 0, 40, 40), Color.Lime))
			{
				graphics.Clear(Color.White);
				glass.Paint(graphics);
				Color edge = bitmap.GetPixel(0, 20), centre = bitmap.GetPixel(20, 20);
				// On a white background, the edge pixel (0, 20) must be a dark green and the
				// centre pixel (20, 20) nearly white.
				Assert.True(edge.G > 50 && edge.G < 130 && edge.R < 30 && edge.B < 30);
				Assert.True(centre.GetBrightness() > 0.85);
			}
		}
	}
}
