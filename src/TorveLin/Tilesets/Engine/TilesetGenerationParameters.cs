/*
 * Holds the settings for generating a tileset: flags for rendering empty and monotone tiles, the
 * zoom range, projection, tile size, target resolution, title and description. The zoom range is
 * stored as a minimum level plus a depth, and the maximum level is derived from the two rather
 * than stored. Clone copies each field, including the private zoom fields, into a new instance.
 */
using System;
using TorveLin.Projections;
using TorveLin.Shapes;

namespace TorveLin.Tilesets.Engine {
    public sealed class TilesetGenerationParameters {
        public bool AreEmptyTilesRendered;
        public bool AreMonotoneTilesRendered;
        /// <summary>
        /// With this default of -1 and the default depth N, MaximumZoomLevel works out to -1 + N -
        /// 1 = N - 2.
        /// </summary>
        private int _MinimumZoomLevel = -1;
        private int _ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;
        public Projection Projection = Projection.Default;
        public TileSizes TileSize = Tileset.DefaultTileSize;
        public TargetResolutions TargetResolution = Tileset.DefaultTargetResolution;
        public string Title = String.Empty;
        public string Description = String.Empty;

        /// <summary>
        /// Assigns the backing fields directly, so the property setters' range checks are not run
        /// again on the copy.
        /// </summary>
        internal TilesetGenerationParameters Clone() {
            var result = new TilesetGenerationParameters();
            result._MinimumZoomLevel = _MinimumZoomLevel;
            result._ZoomLevelDepth = _ZoomLevelDepth;
            result.AreEmptyTilesRendered = AreEmptyTilesRendered;
            result.AreMonotoneTilesRendered = AreMonotoneTilesRendered;
            result.Description = Description;
            result.Projection = Projection;
            result.TargetResolution = TargetResolution;
            result.TileSize = TileSize;
            result.Title = Title;
            return result;
        }

        /// <summary>
        /// The number of zoom levels generated in the tileset.
        /// </summary>
        /// <remarks>
        /// The default value is Tileset.DefaultMaximumZoomDepth and can not be changed to a higher value.
        /// </remarks>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <para>
        /// Thrown when attempting to assign a value less than 1 or greater
        /// than Tileset.DefaultMaximumZoomDepth.
        /// </para>
        /// </exception>
        public int ZoomLevelDepth {
            get { return _ZoomLevelDepth; }
            set {
                // A depth of 1 is the smallest allowed and yields a single level: with minimum 3
                // the maximum is 3 + 1 - 1 = 3.
                if (value < 1 || value > Tileset.DefaultMaximumZoomDepth)
                    throw new ArgumentOutOfRangeException("value", "The default zoom depth of a tileset must be " +
                                                                   "between 1 and " + Tileset.DefaultMaximumZoomDepth + ".");
                _ZoomLevelDepth = value;
            }
        }

        public int MinimumZoomLevel {
            get {
                return _MinimumZoomLevel;
            }
            set {
                // Only the upper bound is checked, so negative values are accepted, including the
                // default of -1.
                if (value > Tileset.DefaultMaximumZoomDepth) {
                    throw new ArgumentOutOfRangeException("value", String.Format("The MinimumZoomLevel cannot be greater than {0}", Tileset.DefaultMaximumZoomDepth));
                }
                _MinimumZoomLevel = value;
            }
        }

        /// <summary>This value is calculated</summary>
        public int MaximumZoomLevel {
            // The range is inclusive at both ends: minimum 2 with depth 5 gives 2 + 5 - 1 = 6,
            // covering levels 2 through 6.
            get { return _MinimumZoomLevel + _ZoomLevelDepth - 1; }
        }
    }
}
