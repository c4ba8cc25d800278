/*
 * Chooses which column of a table serves as the label for map features, using a process-wide list
 * of preferred names. A one-column table always yields that column. Otherwise the String columns
 * are scanned in order: the first whose name matches a listed name, ignoring case, is returned at
 * once. When no name matches, the String column with the largest MaxLength is kept, with ties
 * going to the earliest column.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// Provides methods to resolve the title column of a <see cref="DataTable"/> used in mapping tables (IDF and DBF).
    /// </summary>
    public static class TitleColumnResolver
    {
        /// <summary>
        /// Static list shared by all callers, so a name added through Add affects every later
        /// lookup. Columns form the outer loop, so the first column that matches any listed name
        /// wins, whatever its place in this list.
        /// </summary>
        private static List<String> _CommonTitles;

        static TitleColumnResolver()
        {
            _CommonTitles = new List<String>(new String[] { "Title", "Name", "Label" });
        }

        #region Properties

        /// <summary>
        /// Gets a collection of names that will be used (in the order provided) to identify
        /// the title field or tag field of mapping tables (IDF and DBF).
        /// </summary>
        public static List<String> CommonTitles
        {
            get { return _CommonTitles; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a common title field name to the <see cref="TitleColumnResolver.CommonTitles"/> collection.
        /// </summary>
        /// <param name="commonTitleName">The common title field name.</param>
        /// <exception cref="ArgumentNullException"><paramref name="commonTitleName"/> cannot be null.</exception>
        public static void Add(String commonTitleName)
        {
            // Null names are rejected. Names already present, compared exactly and
            // case-sensitively, are not added twice.
            if (commonTitleName == null)
            {
                throw new ArgumentNullException("title", "The common title column name cannot be null.");
            }

            if (!_CommonTitles.Contains(commonTitleName))
            {
                _CommonTitles.Add(commonTitleName);
            }
        }

        /// <summary>
        /// Resolves the column to use as the title in a given <see cref="DataTable"/>.
        /// </summary>
        /// <param name="table">The source data table.</param>
        /// <returns>
        /// The resolved title column.
        /// </returns>
        public static DataColumn Resolve(DataTable table)
        {
            DataColumn result = null;
            // A single column is returned whatever its type; a table with no columns returns null.
            if (table.Columns.Count == 1)
            {
                result = table.Columns[0];
            }
            else
            {
                // we'll need first to logically look for the first common name column
                foreach (DataColumn column in table.Columns)
                {
                    // Only String columns are candidates, so a table with several columns but none
                    // of type String returns null.
                    if (column.DataType.Equals(typeof(String)))
                    {
                        foreach (String commonTitle in TitleColumnResolver._CommonTitles)
                        {
                            // Compares ignoring case in the current culture, so a column named
                            // NAME matches Name.
                            if (column.ColumnName.Equals(commonTitle, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return column;
                            }
                        }

                        if (result == null)
                        {
                            result = column;
                        }
                        else
                        {
                            // Strictly greater, so an equal MaxLength keeps the earlier column.
                            // Example: columns Id (String, 10), Descr (String, 80) and Code
                            // (String, 80) resolve to Descr. A column whose MaxLength is unset
                            // reports -1.
                            if (column.MaxLength > result.MaxLength)
                            {
                                result = column;
                            }
                        }
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
