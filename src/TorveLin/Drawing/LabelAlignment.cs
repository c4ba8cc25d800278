namespace TorveLin.Drawing
{
	/// <summary>Where a label is placed relative to the extent of its shape.</summary>
	public enum LabelAlignment
	{
		TopLeft,
		TopCenter,
		TopRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		BottomLeft,
		BottomCenter,
		BottomRight,
		/// <summary>At the centroid of a polygon.</summary>
		Centroid,
		/// <summary>At the centroid, with the text shrunk to fit inside the polygon.</summary>
		ShrinkToFit
	}
}
