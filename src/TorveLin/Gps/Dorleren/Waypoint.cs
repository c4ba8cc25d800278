using System;
using System.Drawing;
using System.Globalization;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>A named position kept on a device: a <see cref="Position"/> with a label, a colour,
	/// a visibility flag and the datum its coordinates refer to.</summary>
	[Serializable]
	public class Waypoint : Position
	{
		private string pText = "";
		private Color pForeColor = Color.Empty;
		private bool pVisible = true;
		private Datum pDatum;

		public Waypoint(Latitude latitude, Longitude longitude) : base(latitude, longitude)
		{
		}

		public Waypoint(Longitude longitude, Latitude latitude) : base(longitude, latitude)
		{
		}

		public Waypoint(Latitude latitude, Longitude longitude, Datum datum) : base(latitude, longitude)
		{
			pDatum = datum;
		}

		/// <summary>Creates a waypoint from "latitude, longitude" text in the invariant culture.</summary>
		public Waypoint(string value) : this(SplitPosition(value))
		{
		}

		private Waypoint(string[] parts) : base(parts[0], parts[1], CultureInfo.InvariantCulture)
		{
		}

		public Waypoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing)
			: base(zoneLetter, zoneNumber, easting, northing)
		{
		}

		public Waypoint(ZoneLetter zoneLetter, int zoneNumber, Distance northing, Distance easting, Datum datum)
			: base(zoneLetter, zoneNumber, easting, northing)
		{
			pDatum = datum;
		}

		/// <summary>Gets or sets the label of the waypoint.</summary>
		public string Text
		{
			get { return pText; }
			set { pText = value ?? ""; }
		}

		public Color ForeColor
		{
			get { return pForeColor; }
			set { pForeColor = value; }
		}

		public bool Visible
		{
			get { return pVisible; }
			set { pVisible = value; }
		}

		/// <summary>Gets the datum the coordinates refer to, or null when none was given.</summary>
		public Datum Datum
		{
			get { return pDatum; }
		}

		private static string[] SplitPosition(string value)
		{
			string[] parts = (value ?? "").Split(',');
			if (parts.Length != 2)
				throw new FormatException("A waypoint is written as \"latitude, longitude\".");
			return parts;
		}
	}
}
