using System.Drawing;

namespace TorveLin.Gis.Properties
{
	/// <summary>
	/// The images of the Map: blank placeholders embedded as TorveLin.Gis.Properties.{name}.png.
	/// </summary>
	internal static class Resources
	{
		/// <summary>Drawn in the middle of the map while painting is slow.</summary>
		internal static Bitmap HourGlass { get { return GetImage("HourGlass"); } }

		/// <summary>Drawn in design mode.</summary>
		internal static Bitmap Globe { get { return GetImage("Globe"); } }

		/// <summary>The zoom cursor shown over a selection.</summary>
		internal static Bitmap Magnify { get { return GetImage("Magnify"); } }

		static Bitmap GetImage(string name)
		{
			// GDI+ reads the stream lazily, so it stays open for the life of the bitmap
			return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TorveLin.Gis.Properties." + name + ".png"));
		}
	}
}
