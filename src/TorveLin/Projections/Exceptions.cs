/*
 * Defines the projection exception types. The latitude and longitude range errors derive from
 * ProjectionException, so one catch of the base type handles all of them, and each parameterless
 * constructor supplies a fixed default message.
 */
using System;

namespace TorveLin.Projections {
	public class ProjectionException : Exception {
		public ProjectionException()
			: base("Internal projection error occured") { }

		public ProjectionException(string message) : base(message) { }

		public ProjectionException(string message, Exception innerException)
			: base(message, innerException) { }
	}

	/// <summary>
	/// Thrown when a projection is set up with a reference parallel whose cosine falls below EPS10,
	/// as at a pole.
	/// </summary>
	public class LatitudeOutOfRangeException : ProjectionException {
		public LatitudeOutOfRangeException() : base("Latitude out of range") { }
		public LatitudeOutOfRangeException(string message) : base(message) { }

		public LatitudeOutOfRangeException(string message, Exception innerException)
			: base(message, innerException) { }
	}

	public class LongitudeOutOfRangeException : ProjectionException {
		public LongitudeOutOfRangeException() : base("Longitude out of range") { }
		public LongitudeOutOfRangeException(string message) : base(message) { }

		public LongitudeOutOfRangeException(string message, Exception innerException)
			: base(message, innerException) { }
	}
}
