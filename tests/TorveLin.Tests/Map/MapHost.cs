using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorveLin.Drawing.Styles;
using TorveLin.Shapes;
using Xunit;

namespace TorveLin.Tests.Map
{
	/// <summary>Map tests show forms and share the map's static state, so they run one after the other.</summary>
	[CollectionDefinition("Map", DisableParallelization = true)]
	public class MapCollection
	{
	}

	/// <summary>
	/// Shows a Map docked in a 640×480 form placed away from the screen origin, pumps its messages with a
	/// deadline, and drives its mouse and key handlers as Windows Forms does (the Map is sealed, so the
	/// protected handlers are reached by reflection).
	/// </summary>
	internal sealed class MapHost : IDisposable
	{
		public static readonly Color Land = Color.LightBlue;
		public readonly Form Form;
		public readonly TorveLin.Gis.Map Map;

		/// <summary>With <paramref name="shown"/> false, <see cref="Show"/> puts the Map on the form and shows it after adding its shapes, and nothing else.</summary>
		public MapHost(bool shown = true)
		{
			Map = new TorveLin.Gis.Map();
			Map.Dock = DockStyle.Fill;
			Form = new Form();
			Form.StartPosition = FormStartPosition.Manual;
			Form.Location = new Point(100, 100);
			Form.ClientSize = new Size(640, 480);
			if (shown)
				ShowForm();
		}

		void ShowForm()
		{
			Form.Controls.Add(Map);
			Form.Show();
			Pump(100);
		}

		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		/// <summary>
		/// Adds the items over a land of 100° × 80° (the map keeps its view within its shapes) and, on a Map
		/// already shown, shows 66⅔° × 50° around 5°N, 10°W: 9.6 pixels a degree.
		/// </summary>
		public void Show(params GeographicObject[] items)
		{
			Map.Add(new Polygon(new OutlinedFilledStyle(Pens.Black, new SolidBrush(Land)), P(40, -60), P(40, 40), P(-40, 40), P(-40, -60)));
			Map.AddRange(items);
			if (Map.Parent == null)
				ShowForm();
			else
				Map.ZoomTo(new GeographicRectangle(-40, 30, 20, -20));
			Pump(100);
		}

		/// <summary>The width in pixels of 20° of longitude (the width of the test's box).</summary>
		public int BoxWidth()
		{
			return Map.PixelAt(P(0, 0)).X - Map.PixelAt(P(0, -20)).X;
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
				Assert.True(DateTime.Now < end, "The map did not reach the expected state in time.");
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>Calls a protected mouse handler (OnMouseDown, OnMouseMove, OnMouseUp, OnMouseWheel, ...).</summary>
		public void Mouse(string handler, MouseButtons button, int x, int y, int delta = 0)
		{
			Call(handler, new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, x, y, delta));
			Pump(20);
		}

		/// <summary>Drags with a button from one pixel to another, through a point on the way.</summary>
		public void Drag(MouseButtons button, int x1, int y1, int x2, int y2)
		{
			Mouse("OnMouseDown", button, x1, y1);
			Mouse("OnMouseMove", button, (x1 + x2) / 2, (y1 + y2) / 2);
			Mouse("OnMouseMove", button, x2, y2);
			Mouse("OnMouseUp", button, x2, y2);
		}

		public void Key(Keys key)
		{
			Call("OnPreviewKeyDown", new PreviewKeyDownEventArgs(key));
			Pump(20);
		}

		void Call(string handler, EventArgs e)
		{
			MethodInfo method = typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null);
			try
			{
				method.Invoke(Map, new object[] { e });
			}
			catch (TargetInvocationException error)
			{
				throw error.InnerException;
			}
		}

		/// <summary>The map as the screen shows it.</summary>
		public Bitmap Draw()
		{
			Application.DoEvents();
			Bitmap bitmap = new Bitmap(Map.Width, Map.Height);
			Map.DrawToBitmap(bitmap, new Rectangle(Point.Empty, Map.Size));
			return bitmap;
		}

		public void Dispose()
		{
			Form.Close();
			Form.Dispose();
		}
	}
}
