namespace TorveLin
{
	/// <summary>
	/// A unit of area.
	/// </summary>
	public enum AreaUnit
	{
		/// <summary>Square metres.</summary>
		SquareMeter,
		/// <summary>Square kilometres.</summary>
		SquareKilometer,
		/// <summary>Square feet.</summary>
		SquareFoot,
		/// <summary>Square statute miles.</summary>
		SquareStatuteMile
	}
}
