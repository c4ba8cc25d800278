namespace TorveLin
{
	/// <summary>
	/// A straight piece of a path between two positions.
	/// </summary>
	public struct Segment
	{
		private readonly Position _start;
		private readonly Position _end;

		public Segment(Position start, Position end)
		{
			_start = start;
			_end = end;
		}

		public Position Start { get { return _start; } }
		public Position End { get { return _end; } }

		/// <summary>The initial great-circle bearing from <see cref="Start"/> to <see cref="End"/>.</summary>
		public Azimuth Bearing { get { return _start.BearingTo(_end); } }

		/// <summary>The great-circle distance from <see cref="Start"/> to <see cref="End"/>.</summary>
		public Distance Distance { get { return _start.DistanceTo(_end); } }
	}
}
