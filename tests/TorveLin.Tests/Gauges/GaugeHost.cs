using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TorveLin.Controls;
using TorveLin.Gps.Controls;
using Xunit;

namespace TorveLin.Tests.Gauges
{
	/// <summary>Gauge tests show forms, so they run one after the other.</summary>
	[CollectionDefinition("Gauges", DisableParallelization = true)]
	public class GaugesCollection
	{
	}

	/// <summary>Shows a control in a form, pumps its messages with a deadline and draws it to a bitmap.</summary>
	internal sealed class GaugeHost : IDisposable
	{
		public const int Size = 200;
		public readonly Form Form;

		public GaugeHost(Control control)
		{
			Form = new Form();
			Form.StartPosition = FormStartPosition.Manual;
			Form.ClientSize = new System.Drawing.Size(Size, Size);
			control.Bounds = new Rectangle(0, 0, Size, Size);
			Form.Controls.Add(control);
			Form.Show();
			Pump(200);
		}

		/// <summary>Pumps messages for the given time.</summary>
		public static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>Pumps messages until the condition holds; fails after ten seconds.</summary>
		public static void Until(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!condition())
			{
				Assert.True(DateTime.Now < end, "The gauge did not reach the expected state in time.");
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		public Bitmap Draw()
		{
			Application.DoEvents();
			Bitmap bitmap = new Bitmap(Size, Size);
			Form.Controls[0].DrawToBitmap(bitmap, new Rectangle(0, 0, Size, Size));
			return bitmap;
		}

		/// <summary>The pixel at a radius fraction (1 = rim) and a clockwise angle from the top.</summary>
		public static Color At(Bitmap bitmap, double radius, double degrees)
		{
			double r = radius * Size * 0.5, a = degrees * Math.PI / 180;
			return bitmap.GetPixel((int)Math.Round(Size * 0.5 + r * Math.Sin(a)), (int)Math.Round(Size * 0.5 - r * Math.Cos(a)));
		}

		public static bool IsReddish(Color c)
		{
			return c.R > 150 && c.G < 100 && c.B < 100;
		}

		public void Dispose()
		{
			Form.Close();
			Form.Dispose();
		}
	}

	/// <summary>
	/// A gauge as a caller composes one: a face with ticks and labels and one needle, which swings to a
	/// new value through the gauge's interpolation.
	/// </summary>
	internal class DialGauge : Gauge
	{
		public readonly RadialObject Needle;
		public readonly List<double> Steps = new List<double>();

		public DialGauge()
			: this(new Needle())
		{
			MajorTick = new Tick(12, new Percent(0.85f), Percent.OneHundredPercent, Color.Black, 2);
			MinorTick = new Tick(60, new Percent(0.93f), Percent.OneHundredPercent);
			SetupLabels();
		}

		/// <summary>A gauge showing the given pieces; the first is the one that swings.</summary>
		public DialGauge(params RadialObject[] pieces)
		{
			BackColor = Color.White;
			Needle = pieces[0];
			foreach (RadialObject piece in pieces)
			{
				Pointers.Add(piece);
				piece.Invalidated += OnInvalidated;
			}
		}

		public void SwingTo(double value)
		{
			ValueChanged(Needle.Value, value);
		}

		protected override void OnSetupLabels()
		{
			for (int hour = 3; hour <= 12; hour += 3)
				Labels.Add(new RadialText(12, new Percent(0.7f), Color.Black, MajorFont, hour % 12, hour.ToString(), false));
		}

		protected override void OnInterpolation(double value)
		{
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(delegate
				{
					Steps.Add(value);
					Needle.Value = value;
				}));
		}

		protected override void OnInterval()
		{
			Stop();
		}

		protected override void OnBackBufferResize()
		{
			base.OnBackBufferResize();
			CreateBackground();
		}
	}
}
