/*
 * Wraps an image with tie points that fix its corners on the map, so it can be projected,
 * hit-tested and painted as a map object. Constructors take an Image, Stream or file name, plus
 * either two corner positions, a top-left corner with width and height, or a rectangle. Images
 * loaded from a stream or file are owned by the picture and disposed with it. The projected extent
 * comes from projecting the tie points. Painting maps that extent to pixels and draws only the
 * visible part of the image when the view lies inside it. The static OpenWorldFileImage methods
 * build a picture from an image and its world file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a georeferenced image.
    /// </summary>
    public class Picture : GeographicObject
    {
        /// <summary>
        /// Image to draw; Dispose releases it only when _IsImageOwned is set.
        /// </summary>
        private Image _Image;
        /// <summary>
        /// Tie points. The corner constructors store two of them, top-left then bottom-right, and
        /// the projected extent is computed from them.
        /// </summary>
        private Position[] _cornerPoints;
        /// <summary>
        /// Set only when this class created the image from a stream or file; an image passed in by
        /// the caller is left for the caller to dispose.
        /// </summary>
        private Boolean _IsImageOwned;
        /// <summary>
        /// When set, Projection accepts only a value equal to the current one.
        /// </summary>
        private Boolean _IsProjectionLocked;
        /// <summary>
        /// Maps this picture's projected extent onto the image's own pixel grid. It is built on the
        /// first paint where the view lies inside the picture and reused to find the source
        /// rectangle until the extent, projection or image changes.
        /// </summary>
        private GraphicsContext _scalarContext;
        /// <summary>
        /// Taken from a file name or a FileStream; used by ToString and Name.
        /// </summary>
        private String _FileName;
        /// <summary>
        /// Image file stream opened by this class for a world file image; closed on disposal.
        /// </summary>
        private Stream _ImageStream;

        #region Constructors

        internal Picture()
        {
        }

        /// <summary>
        /// Marks the projected extent for recomputation so that tie points assigned afterwards are
        /// used.
        /// </summary>
        internal Picture(Projection projection, Image image)
            : base(projection)
        {
            this._Image = image;
            this.IsProjectedExtentNeeded = true;
        }

        internal Picture(Image image)
            : this(Projection.Default, image)
        {
        }

        /// <summary>
        /// The Bitmap is created from the stream first. A FileStream also supplies its name for
        /// display.
        /// </summary>
        internal Picture(Stream stream)
            : this(new Bitmap(stream))
        {
            FileStream fs = stream as FileStream;

            if (fs != null)
            {
                this._FileName = fs.Name;
            }

            this._IsImageOwned = true;
        }

        internal Picture(String fileName)
            : this(new Bitmap(fileName))
        {
            this._FileName = fileName;
            this._IsImageOwned = true;
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="image">A <see cref="Image"/> of the picture.</param>
        /// <param name="cornerPointOne">The <see cref="Position"/> of the picture's top left corner.</param>
        /// <param name="cornerPointTwo">The <see cref="Position"/> of the picture's bottom right corner.</param>
        public Picture(Image image, Position cornerPointOne, Position cornerPointTwo)
            : this(image)
        {
            this._cornerPoints = new Position[] { cornerPointOne, cornerPointTwo };
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> of the picture.</param>
        /// <param name="cornerPointOne">The <see cref="Position"/> of the picture's top left corner.</param>
        /// <param name="cornerPointTwo">The <see cref="Position"/> of the picture's bottom right corner.</param>
        public Picture(Stream stream, Position cornerPointOne, Position cornerPointTwo)
            : this(stream)
        {
            this._cornerPoints = new Position[] { cornerPointOne, cornerPointTwo };
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="fileName">The <see cref="String"/> path to the image file.</param>
        /// <param name="cornerPointOne">The <see cref="Position"/> of the picture's top left corner.</param>
        /// <param name="cornerPointTwo">The <see cref="Position"/> of the picture's bottom right corner.</param>
        public Picture(String fileName, Position cornerPointOne, Position cornerPointTwo)
            : this(fileName)
        {
            this._cornerPoints = new Position[] { cornerPointOne, cornerPointTwo };
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="image">A <see cref="Image"/> of the picture.</param>
        /// <param name="cornerPoint">The <see cref="Position"/> of the picture's top left corner.</param>
        /// <param name="width">The <see cref="Distance"/> of the picture's width.</param>
        /// <param name="height">The <see cref="Distance"/> of the picture's height.</param>
        public Picture(Image image, Position cornerPoint, Distance width, Distance height)
            : this(image)
        {
            // The opposite corner is reached by moving the height due south and then the width due
            // east from the top-left corner.
            this._cornerPoints = new Position[]
            {
                cornerPoint,
                cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width)
            };
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> of the picture.</param>
        /// <param name="cornerPoint">The <see cref="Position"/> of the picture's top left corner.</param>
        /// <param name="width">The <see cref="Distance"/> of the picture's width.</param>
        /// <param name="height">The <see cref="Distance"/> of the picture's height.</param>
        public Picture(Stream stream, Position cornerPoint, Distance width, Distance height)
            : this(stream)
        {
            this._cornerPoints = new Position[]
            {
                cornerPoint,
                cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width)
            };
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="fileName">The <see cref="String"/> path to the image file.</param>
        /// <param name="cornerPoint">The <see cref="Position"/> of the picture's top left corner.</param>
        /// <param name="width">The <see cref="Distance"/> of the picture's width.</param>
        /// <param name="height">The <see cref="Distance"/> of the picture's height.</param>
        public Picture(String fileName, Position cornerPoint, Distance width, Distance height)
            : this(fileName)
        {
            this._cornerPoints = new Position[]
            {
                cornerPoint,
                cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width)
            };
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="image">A <see cref="Image"/> of the picture.</param>
        /// <param name="extent">The <see cref="GeographicRectangle"/> of the picture's extent.</param>
        public Picture(Image image, GeographicRectangle extent)
            : this(image)
        {
            // The rectangle's corners as returned by ToArray become the tie points.
            this._cornerPoints = extent.ToArray();
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> of the picture.</param>
        /// <param name="extent">The <see cref="GeographicRectangle"/> of the picture's extent.</param>
        public Picture(Stream stream, GeographicRectangle extent)
            : this(stream)
        {
            this._cornerPoints = extent.ToArray();
        }

        /// <summary>
        /// Initializes a new instance of the Picture class.
        /// </summary>
        /// <param name="fileName">The <see cref="String"/> path to the image file.</param>
        /// <param name="extent">The <see cref="GeographicRectangle"/> of the picture's extent.</param>
        public Picture(String fileName, GeographicRectangle extent)
            : this(fileName)
        {
            this._cornerPoints = extent.ToArray();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a reference to the image stored in the Picture.
        /// </summary>
        public Image Image
        {
            get { return this._Image; }
        }

        public virtual Boolean IsProjectionLocked
        {
            get { return this._IsProjectionLocked; }
            set { this._IsProjectionLocked = value; }
        }

        protected String Name
        {
            get { return this._FileName; }
        }

        /// <summary>
        /// Gets the tie points used to position this <see cref="GeographicObject"/>.
        /// </summary>
        public Position[] TiePoints
        {
            // Returns the internal array, not a copy.
            get { return this._cornerPoints; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces only the reference: ownership is unchanged, and the cached pixel context is
        /// dropped so the next partial paint rebuilds it for the new image.
        /// </summary>
        protected internal void SetImage(Image image)
        {
            this._Image = image;
            this.ResetScalarContext();
        }

        /// <summary>
        /// Replaces the tie points and marks the extent for recomputation.
        /// </summary>
        protected void SetTiePoints(params Position[] cornerPoints)
        {
            this._cornerPoints = cornerPoints;
            this.IsProjectedExtentNeeded = true;
            this.ResetScalarContext();
        }

        /// <summary>
        /// Derives the corners the same way as the width and height constructors.
        /// </summary>
        protected void SetTiePoints(Position cornerPoint, Distance width, Distance height)
        {
            this._cornerPoints = new Position[]
            {
                cornerPoint,
                cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width)
            };
            this.IsProjectedExtentNeeded = true;
            this.ResetScalarContext();
        }

        /// <summary>
        /// Releases the cached pixel context so the next partial paint rebuilds it.
        /// </summary>
        private void ResetScalarContext()
        {
            if (this._scalarContext != null)
            {
                try
                {
                    this._scalarContext.Dispose();
                }
                catch { }
                finally
                {
                    this._scalarContext = null;
                }
            }
        }

        #endregion

        #region GeographicObject Overridden Properties

        public override Projection Projection
        {
            get
            {
                return base.Projection;
            }
            set
            {
                // While locked, assigning a different projection throws and assigning an equal one
                // passes through to the base.
                if (this.IsProjectionLocked)
                {
                    if (!value.Equals(base.Projection))
                    {
                        throw new ArgumentException(
                            "The projection cannot be set because the this georeferenced image already defines a specific projection.");
                    }
                }

                base.Projection = value;
                this.ResetScalarContext();
            }
        }

        /// <summary>
        /// Gets the value to use when sorting a collection of <see cref="GeographicObject"/> based on their overlaying order.
        /// </summary>
        /// <remarks>
        /// In <see cref="GeographicObjectCollection"/>, objects are sorted by their ZOrder values.
        /// </remarks>
        public override int ZOrder
        {
            // Fixed value used when collections sort objects by ZOrder, so every picture takes the
            // same place relative to shapes.
            get { return -10; }
        }

        public override bool IsEmpty
        {
            // Empty only when both the image and the tie points are missing; either one alone
            // makes the picture non-empty.
            get { return this._Image == null && this._cornerPoints == null; }
        }

        #endregion

        #region Image Methods

        /// <summary>
        /// Writes only the image, with no world file; the overloads without a format use PNG.
        /// </summary>
        public virtual void Save(String filePath, ImageFormat format)
        {
            this._Image.Save(filePath, format);
        }

        public virtual void Save(Stream stream, ImageFormat format)
        {
            this._Image.Save(stream, format);
        }

        public virtual void Save(String filePath)
        {
            this.Save(filePath, ImageFormat.Png);
        }

        public virtual void Save(Stream stream)
        {
            this.Save(stream, ImageFormat.Png);
        }

        #endregion

        #region GeographicObject Overridden Methods

        /// <summary>
        /// Searches in this <see cref="GeographicObject"/> for <see cref="GeographicObject"/>(s) containing
        /// the specified <paramref name="projectedPoint"/> and adds them to the specified <paramref name="results"/>.
        /// </summary>
        public override void Search(PointF projectedPoint, List<GeographicObject> results)
        {
            // Hidden pictures never match. The hit test uses the whole projected rectangle, so a
            // point on a transparent area still counts.
            if (this.Visible)
            {
                if (RectangleFHelper.Contains(base.ProjectedExtent, projectedPoint))
                {
                    results.Add(this);
                }
            }
        }

        /// <summary>
        /// When overridden in a derived class, calculates the <see cref="GeographicRectangle"/> of this geographic object.
        /// </summary>
        /// <returns>
        /// The extent of the geographic object.
        /// </returns>
        protected override RectangleF CalculateProjectedExtent()
        {
            this.ResetScalarContext();
            // Without tie points the extent is an empty rectangle rather than an error.
            if (this._cornerPoints == null || this._cornerPoints.Length == 0)
            {
                return RectangleF.Empty;
            }

            return this.Projection.ToRectangleF(this._cornerPoints);
        }

        public override bool CanPaint(GraphicsContext context)
        {
            // A picture without an image is never painted, even when it has tie points.
            return this._Image != null && base.CanPaint(context);
        }

        /// <summary>
        /// Paints this geographic object in a <see cref="PictureBox"/> control.
        /// </summary>
        /// <param name="context">The <see cref="GraphicsContext"/> to draw the painting.</param>
        protected override void OnPaint(GraphicsContext context)
        {
            // First branch: the view's unrotated extent lies within the picture. Only the visible
            // part of the image is cut out, by converting the view extent into the picture's own
            // pixels through _scalarContext, and it is drawn over the whole view. Otherwise the
            // full image is stretched over the pixel rectangle of the picture's extent.
            if (RectangleFHelper.Contains(this.ProjectedExtent, context.UnrotatedProjectedExtent))
            {
                // Built once, with the picture's extent mapped onto a rectangle of the image's
                // pixel size and no rotation. Its Graphics and ProjectedImage are disposed at once
                // because only its coordinate conversion is used.
                if (_scalarContext == null)
                {
                    this._scalarContext = new GraphicsContext(
                        this.Projection,
                        this.ProjectedExtent,
                        new Rectangle(0, 0, this._Image.Width, this._Image.Height),
                        context.BackColor,
                        Angle.Empty,
                        context.PaintReason,
                        context.CanCancel);

                    _scalarContext.Graphics.Dispose();
                    _scalarContext.ProjectedImage.Dispose();
                }

                // Source rectangle, in image pixels, that covers the visible view.
                Rectangle area = this._scalarContext.ToPixelCF(context.UnrotatedProjectedExtent);

                context.Graphics.DrawImage(
                    this._Image,
                    context.ToPixelUnrotatedCF(context.ProjectedExtent),
                    area.X,
                    area.Y,
                    area.Width,
                    area.Height,
                    GraphicsUnit.Pixel,
                    GraphicsContext.TransparentAttribute);
            }
            else
            {
                // The whole image is scaled into the picture's on-screen extent using the
                // transparent image attributes.
                context.Graphics.DrawImage(
                    this._Image,
                    context.ToPixelUnrotatedCF(this.ProjectedExtent),
                    0,
                    0,
                    this._Image.Width,
                    this._Image.Height,
                    GraphicsUnit.Pixel,
                    GraphicsContext.TransparentAttribute);
            }
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Creates and returns a string representation of the current object.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the current Object.</returns>
        public override String ToString()
        {
            // Includes the file name when the picture was loaded from a file.
            if (this._FileName != null)
            {
                return "Georeferenced Image (" + this._FileName + ")";
            }

            return "Georeferenced Image";
        }

        #endregion

        #region IDisposable Implementation

        /// <summary>
        /// Releases the unmanaged resources used by the GeographicObject and optionally releases
        /// the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to release both managed ad unmanaged resources; <b>false</b> to
        /// release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // On both paths the cached context, the image if it is owned and the image file opened
            // for a world file image are released.
            // Exceptions from their Dispose are swallowed and the fields are cleared regardless.
            // The tie points are cleared only on explicit disposal.
            this.ResetScalarContext();

            if (this._IsImageOwned)
            {
                if (this._Image != null)
                {
                    try
                    {
                        this._Image.Dispose();
                    }
                    catch { }
                    finally
                    {
                        this._Image = null;
                    }
                }
            }

            if (this._ImageStream != null)
            {
                try
                {
                    this._ImageStream.Dispose();
                }
                catch { }
                finally
                {
                    this._ImageStream = null;
                }
            }

            if (disposing)
            {
                this._cornerPoints = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region World Files and Raster Images Methods

        /// <summary>
        /// Passes no projection, so the world file values are used directly as latitude and
        /// longitude.
        /// </summary>
        public static Picture OpenWorldFileImage(String imageFileName)
        {
            return OpenWorldFileImage(imageFileName, null);
        }

        /// <summary>
        /// Looks for the world file beside the image under the swapped extension; for example
        /// city.png looks for city.pgw. Both files must exist, otherwise FileNotFoundException is
        /// thrown. For an unsupported image extension the name looked up ends in a bare dot, so the
        /// world file check fails.
        /// </summary>
        public static Picture OpenWorldFileImage(String imageFileName, Projection projection)
        {
            if (!File.Exists(imageFileName))
            {
                throw new FileNotFoundException("Could not locate the specified file.");
            }

            string shortFileName = System.IO.Path.GetFileNameWithoutExtension(imageFileName);
            string extension = System.IO.Path.GetExtension(imageFileName);
            string worldExtension = WorldFile.GetWorldFileExtension(extension);
            string worldFileName = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(imageFileName),
                    shortFileName + "." + worldExtension);

            if (!File.Exists(worldFileName))
            {
                throw new FileNotFoundException("The world file for this image could not be found.");
            }

            return OpenWorldFileImage(imageFileName, worldFileName, projection);
        }

        public static Picture OpenWorldFileImage(String imageFileName, String worldFileName, Projection projection)
        {
            if (!File.Exists(imageFileName))
            {
                throw new FileNotFoundException("Could not locate the specified file.");
            }

            if (!File.Exists(worldFileName))
            {
                throw new FileNotFoundException("The world file for this image could not be found.");
            }

            FileStream imageStream = new FileStream(
                    imageFileName,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read);
            Picture result;
            using (FileStream worldStream = new FileStream(
                    worldFileName,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read))
            {
                result = OpenWorldFileImage(imageStream, worldStream, projection);
            }
            result._ImageStream = imageStream;
            return result;
        }

        public static Picture OpenWorldFileImage(Stream imageStream, Stream worldStream, Projection projection)
        {
            // The image is decoded before the world file is parsed.
            Image image = new Bitmap(imageStream);
            WorldFile world = new WorldFile(worldStream);

            Picture result = OpenWorldFileImage(image, world, projection);
            result._IsImageOwned = true;
            return result;
        }

        /// <summary>
        /// Takes the world file offset as the top-left corner and offset plus scale times the image
        /// size in pixels as the opposite corner; shear is not used. With a projection both corners
        /// are projected coordinates turned into positions. Example: offset (500000, 4200000),
        /// scale (10, -10) and an 800×600 image give (508000, 4194000). Without a projection the
        /// same arithmetic runs on latitude and longitude directly.
        /// </summary>
        public static Picture OpenWorldFileImage(Image image, WorldFile worldFile, Projection projection)
        {
            Size imageSize = image.Size;
            Position cornerPointOne = Position.Empty;
            Position cornerPointTwo = Position.Empty;

            if (projection != null)
            {
                ProjectedCoordinate offsetCoordinate = new ProjectedCoordinate(worldFile.Offset);
                PointD scale = worldFile.Scale;
                ProjectedCoordinate opposite = offsetCoordinate.Add(scale.Multiply(imageSize.Width, imageSize.Height));

                cornerPointOne = projection.ToPosition(offsetCoordinate);
                cornerPointTwo = projection.ToPosition(opposite);
            }
            else
            {
                PointD offsetCoordinate = worldFile.Offset;
                cornerPointOne = new Position(new Latitude(offsetCoordinate.Y), new Longitude(worldFile.Offset.X));

                PointD scale = worldFile.Scale;
                Position opposite = new Position(
                    new Latitude(scale.Y * imageSize.Height),
                    new Longitude(worldFile.Scale.X * imageSize.Width));
                cornerPointTwo = cornerPointOne.Add(opposite);
            }

            Picture result = new Picture(image, cornerPointOne, cornerPointTwo);

            // Assigned after construction so it replaces the default projection; a new picture is
            // not locked, so the check in the setter passes.
            if (projection != null)
            {
                result.Projection = projection;
            }

            return result;
        }

        #endregion
    }
}
