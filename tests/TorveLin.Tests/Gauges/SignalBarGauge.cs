using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using TorveLin.Controls;
using TorveLin.Drawing;
using TorveLin.Gps.Controls;

namespace TorveLin.Tests.Gauges
{
	/// <summary>
	/// A gauge showing signal bars side by side. SignalBar's InvokeResize and
	/// InvokePaint are internal (meant for a signal-bar control, which the library does not have), so they are
	/// reached by reflection here.
	/// </summary>
	internal sealed class SignalBarGauge : Gauge
	{
		public readonly SignalBar[] Bars;

		public SignalBarGauge(params SignalBar[] bars)
		{
			Bars = bars;
			BackColor = Color.White;
		}

		/// <summary>The pixel rectangle of a bar.</summary>
		public static Rectangle Slot(int index)
		{
			return new Rectangle(40 + 70 * index, 20, 50, 160);
		}

		protected override void OnBackBufferResize()
		{
			base.OnBackBufferResize();
			CreateBackground();
		}

		protected override void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
			base.OnBackBufferPaint(backBuffer);
			// the base constructor already paints, before Bars is set
			for (int index = 0; Bars != null && index < Bars.Length; index++)
			{
				Rectangle slot = Slot(index);
				using (Matrix world = new Matrix(slot.Width, 0, 0, slot.Height, slot.X, slot.Y))
				using (Matrix reverse = world.Clone())
				{
					reverse.Invert();
					Call(Bars[index], "InvokeResize", reverse, world);
					backBuffer.Graphics.Transform = world;
					Call(Bars[index], "InvokePaint", backBuffer);
				}
			}
		}

		static void Call(SignalBar bar, string method, params object[] arguments)
		{
			typeof(SignalBar).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, arguments);
		}
	}
}
