/*
 * Orders tile name strings by tile index, then column index, then row index, using the indices
 * that Tile.ParseTileNameString reads from each name.
 */
namespace TorveLin.Shapes
{
    using System;
    using System.Collections.Generic;

    #region Default Tile Sort Comparer

    internal class DefaultTileSortComparer
        :
        IComparer<string>
    {
        #region Implementation of IComparer<String>

        public int Compare(string x, string y)
        {
            int x_tileIndex = 0;
            int x_columnIndex = 0;
            int x_rowIndex = 0;

            int y_tileIndex = 0;
            int y_columnIndex = 0;
            int y_rowIndex = 0;

            // Only the text before the first comma is parsed; a string with no comma is parsed
            // whole.
            Tile.ParseTileNameString(x.Split(',')[0], out x_tileIndex, out x_columnIndex, out x_rowIndex);
            Tile.ParseTileNameString(y.Split(',')[0], out y_tileIndex, out y_columnIndex, out y_rowIndex);

            // For example, tile 2 sorts before tile 3 whatever their columns or rows.
            if (x_tileIndex == y_tileIndex)
            {
                if (x_columnIndex == y_columnIndex)
                {
                    return x_rowIndex == y_rowIndex ? 0 : x_rowIndex.CompareTo(y_rowIndex);
                }

                return x_columnIndex.CompareTo(y_columnIndex);
            }

            return x_tileIndex.CompareTo(y_tileIndex);
        }

        #endregion
    }

    #endregion
}
