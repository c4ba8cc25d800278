/*
 * Orders default-tile lines by the tile name before the first comma, which is parsed by
 * Tile.ParseTileNameString: zoom level first, then x, then y. Anything after the comma never
 * affects the order. The static Default instance can be shared instead of creating new comparers.
 */
using System;
using System.Collections.Generic;

namespace TorveLin.Shapes
{
	/// <summary>Orders default tile lines by zoom level, then x, then y index.</summary>
	internal class DefaultTileSortComparer
		: IComparer<String>
	{
		#region Static Fields

		/// <summary>Returns the reusable default instance of this class.</summary>
		public static DefaultTileSortComparer Default = new DefaultTileSortComparer();

		#endregion

		#region Public Methods

		/// <summary>Compares the specified x and y tile lines and returns their relative order.</summary>
		/// <remarks>The default tiles are prioritized by zoom level, then the x, then the y index offset.</remarks>
		public Int32 Compare(String x, String y)
		{
			Int32 xX = 0, xY = 0, xZoomLevel = 0;
			Int32 yX = 0, yY = 0, yZoomLevel = 0;

			// zoom, x, y are prioritized from highest to lowest.
			Tile.ParseTileNameString(x.Split(',')[0], out xZoomLevel, out xX, out xY);
			Tile.ParseTileNameString(y.Split(',')[0], out yZoomLevel, out yX, out yY);
			if (xZoomLevel == yZoomLevel)
			{
				if (xX == yX)
				{
					// Two lines naming the same tile compare equal even if their indexes differ.
					if (xY == yY) { return 0; }
					return xY.CompareTo(yY);
				}
				return xX.CompareTo(yX);
			}
			return xZoomLevel.CompareTo(yZoomLevel);
		}

		#endregion
	}
}
