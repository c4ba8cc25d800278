namespace TorveLin.Projections
{
	/// <summary>Thrown when the two standard parallels of a conic projection lie opposite each other about the equator.</summary>
	public class ConicParallelException : ProjectionException
	{
		public ConicParallelException() : base("Standard parallels lie opposite each other about the equator") { }
	}

	/// <summary>Thrown when a standard parallel cannot be used by the projection.</summary>
	public class StandardParallelOutOfRangeException : ProjectionException
	{
		public StandardParallelOutOfRangeException(string message) : base(message) { }
	}

	/// <summary>Thrown when a projection parameter lies outside its allowed range.</summary>
	public class ToleranceException : ProjectionException
	{
		public ToleranceException(string message) : base(message) { }
	}
}
