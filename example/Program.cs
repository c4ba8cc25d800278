using System;
using System.Drawing;
using System.Windows.Forms;
using TorveLin.Gis;
using TorveLin.Gps;
using TorveLin.Gps.Controls;
using TorveLin.Gps.Emulators;
using TorveLin.Gps.Nmea;
using TorveLin.IO;
using TorveLin.Shapes.IO;

namespace TorveLin.Example
{
	/// <summary>
	/// Shows the shapes of the files named on the command line (shapefile, GML or MapInfo) on a Map, beside a
	/// Compass that follows the bearing of an NMEA interpreter reading the library's own NMEA emulator.
	/// This program carries no licence key, so the library's licence check refuses it when it starts, as it
	/// refuses any program without one.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Form form = new Form();
			form.Text = "TorveLin example";
			form.ClientSize = new Size(800, 500);

			Map map = new Map();
			map.Dock = DockStyle.Fill;
			// A margin around the shapes, so that labels at the edges are not cut.
			map.GeographicMargin = Distance.FromKilometers(50);
			foreach (string path in args)
				map.Add(GeographicDataSource.Open(path));

			Compass compass = new Compass();
			compass.Dock = DockStyle.Right;
			compass.Width = 250;
			// Both are laid out at once: the Map's first size is the one it is shown at, and it fits its shapes to it.
			form.Controls.AddRange(new Control[] { map, compass });

			// The GPS device is a host: the emulator stands in for it, as a device with no hardware. It reports a fix,
			// for the interpreter takes position and bearing only from sentences of a fix.
			DeLormeEarthmateUsbEmulator emulator = new DeLormeEarthmateUsbEmulator();
			emulator.IsFixed = true;
			emulator.FixQuality = FixQuality.GpsFix;
			Devices.RegisterGpsDevice(new VirtualDevice(emulator));
			NmeaInterpreter interpreter = new NmeaInterpreter();
			compass.SetInterpreter(interpreter);
			interpreter.Start();

			Application.Run(form);
			interpreter.Stop();
		}
	}
}
