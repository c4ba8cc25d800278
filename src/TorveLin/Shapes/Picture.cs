using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Drawing.Imaging;

using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes {
    /// <summary>
    ///     Graphical image registered to a <see cref="Projection"/>.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         If <see cref="Position"/> objects are provided for the two opposite corners of the image,
    ///         the resulting rectangular <see cref="ProjectedExtent"/> will be distorted to account for changes
    ///         in the projection. As a result, in order to stretch images properly, all four rectangle corners
    ///         must be provided.
    ///     </para>
    /// </remarks>
    public class Picture : GeographicObject {
        #region Fields
        /// <summary>
        ///     Raster <see cref="Image"/> associated with the <see cref="Picture"/>.
        /// </summary>
        /// <value>A <see cref="Bitmap"/> or other image type.</value>
        private Image _Image;
        /// <summary>
        ///     Set of <see cref="Position"/>s that the <see cref="Picture"/> <see cref="ProjectedExtent"/> is based upon.
        /// </summary>
        private Position[] _cornerPoints;
        /// <summary>
        ///     Indiciates whether the <see cref="Picture"/> owns the inner <see cref="Image"/>.
        /// </summary>
        /// <value>True if the <see cref="Picture"/> owns the image and must dispose of it; otherwise false.</value>
        /// <remarks>
        ///     When the current instance is disposed and this value is true, the inner image
        ///     is also disposed.
        /// </remarks>
        private bool _IsImageOwned;
        /// <summary>
        ///     Indicates if the <see cref="Picture"/> should ensure that the <see cref="Projection"/> matches
        ///     the initial projection.
        /// </summary>
        private bool _IsProjectionLocked;

        /// <summary>
        ///     <see cref="GraphicsContext"/> that maps the projected extent of the <see cref="Picture"/>
        ///     onto the pixels of its <see cref="Image"/>.
        /// </summary>
        private GraphicsContext _scalarContext;
        /// <summary>
        ///     Name of the file used to create the <see cref="Image"/>.
        /// </summary>
        /// <value>Null if the <see cref="Picture"/> was not created from a file.</value>
        private string _FileName;
        /// <summary>
        ///     Image file stream opened by this class for a world file image; closed on disposal.
        /// </summary>
        private Stream _ImageStream;
        #endregion
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <remarks>
        ///     The <see cref="Picture"/> created by this constructor is defaulted to a state
        ///     that can be used by a specific inheriting class. The <see cref="Picture"/> will
        ///     not render unless the appropriate members are overridden.
        /// </remarks>
        internal Picture() : base() { }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="projection">The <see cref="Projection"/> that the <paramref name="image"/> is registered to.</param>
        /// <param name="image">The base <see cref="Image"/> that the <see cref="Picture"/> will represent.</param>
        /// <remarks>
        ///     The <see cref="Picture"/> created by this constructor will not display because no
        ///     geographic extent is defined.
        /// </remarks>
        internal Picture(Projection projection, Image image) : base(projection) {
            _Image = image;
            base.IsProjectedExtentNeeded = true;
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="image">The base <see cref="Image"/> that the <see cref="Picture"/> will represent.</param>
        /// <remarks>
        ///     The <see cref="Picture"/> created by this constructor will not display because no
        ///     geographic extent is defined.
        /// </remarks>
        internal Picture(Image image) : this(Projection.Default, image) { }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="stream">A <see cref="Stream"/> containing an <see cref="Image"/> the <see cref="Picture"/> will represent.</param>
        /// <remarks>
        ///     The <see cref="Picture"/> created by this constructor will not display because no
        ///     geographic extent is defined.
        /// </remarks>
        internal Picture(Stream stream) : this(new Bitmap(stream)) {
            FileStream filestream = stream as FileStream;
            if (filestream != null) { _FileName = filestream.Name; }
            _IsImageOwned = true;
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="fileName">The full path to the file that the <see cref="Image"/> will be initialized from.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="fileName"/> is null.</exception>
        /// <remarks>
        ///     The <see cref="Picture"/> created by this constructor will not display because no
        ///     geographic extent is defined.
        /// </remarks>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
        internal Picture(string fileName) : this(new Bitmap(fileName)) { _FileName = fileName; _IsImageOwned = true; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="image">The base <see cref="Image"/> that the <see cref="Picture"/> will represent.</param>
        /// <param name="cornerPointOne">First corner of the <see cref="Position"/> pair used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <param name="cornerPointTwo">Second corner of the <see cref="Position"/> pair used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        public Picture(Image image, Position cornerPointOne, Position cornerPointTwo) : this(image) { this._cornerPoints = new Position[] { cornerPointOne, cornerPointTwo }; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="stream">A <see cref="Stream"/> containing an <see cref="Image"/> the <see cref="Picture"/> will represent.</param>
        /// <param name="cornerPointOne">First corner of the <see cref="Position"/> pair used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <param name="cornerPointTwo">Second corner of the <see cref="Position"/> pair used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="stream"/> is set to null.</exception>
        public Picture(Stream stream, Position cornerPointOne, Position cornerPointTwo) : this(stream) { this._cornerPoints = new Position[] { cornerPointOne, cornerPointTwo }; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="fileName">The full path to the file that the <see cref="Image"/> will be initialized from.</param>
        /// <param name="cornerPointOne">First corner of the <see cref="Position"/> pair used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <param name="cornerPointTwo">Second corner of the <see cref="Position"/> pair used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="fileName"/> is set to null.</exception>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
        public Picture(string fileName, Position cornerPointOne, Position cornerPointTwo) : this(fileName) { this._cornerPoints = new Position[] { cornerPointOne, cornerPointTwo }; }
        
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="image">The base <see cref="Image"/> that the <see cref="Picture"/> will represent.</param>
        /// <param name="cornerPoint">The corner used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <param name="width">The width of the <see cref="Picture"/>.</param>
        /// <param name="height">The height of the <see cref="Picture"/>.</param>
        public Picture(Image image, Position cornerPoint, Distance width, Distance height) : this(image) { this._cornerPoints = new Position[] { cornerPoint, cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width) }; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="stream">A <see cref="Stream"/> containing an <see cref="Image"/> the <see cref="Picture"/> will represent.</param>
        /// <param name="cornerPoint">The corner used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <param name="width">The width of the <see cref="Picture"/>.</param>
        /// <param name="height">The height of the <see cref="Picture"/>.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="stream"/> is set to null.</exception>
        public Picture(Stream stream, Position cornerPoint, Distance width, Distance height) : this(stream) { this._cornerPoints = new Position[] { cornerPoint, cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width) }; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="fileName">The full path to the file that the <see cref="Image"/> will be initialized from.</param>
        /// <param name="cornerPoint">The corner used to translate the <see cref="Image"/> to its corresponding <see cref="GeographicObject.ProjectedExtent"/>.</param>
        /// <param name="width">The width of the <see cref="Picture"/>.</param>
        /// <param name="height">The height of the <see cref="Picture"/>.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="fileName"/> is set to null.</exception>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
        public Picture(string fileName, Position cornerPoint, Distance width, Distance height) : this(fileName) { this._cornerPoints = new Position[] { cornerPoint, cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width) }; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="image">The base <see cref="Image"/> that the <see cref="Picture"/> will represent.</param>
        /// <param name="extent">A set of <see cref="Position"/>s that make up the <see cref="GeographicObject.ProjectedExtent"/> of the <see cref="Picture"/>.</param>
        public Picture(Image image, GeographicRectangle extent) : this(image) { _cornerPoints = extent.ToArray(); }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="stream">A <see cref="Stream"/> containing an <see cref="Image"/> the <see cref="Picture"/> will represent.</param>
        /// <param name="extent">A set of <see cref="Position"/>s that make up the <see cref="GeographicObject.ProjectedExtent"/> of the <see cref="Picture"/>.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="stream"/> is set to null.</exception>
        public Picture(Stream stream, GeographicRectangle extent) : this(stream) { _cornerPoints = extent.ToArray(); }
        /// <summary>
        ///     Initializes a new instance of the <see cref="Picture"/> object.
        /// </summary>
        /// <param name="fileName">The full path to the file that the <see cref="Image"/> will be initialized from.</param>
        /// <param name="extent">A set of <see cref="Position"/>s that make up the <see cref="GeographicObject.ProjectedExtent"/> of the <see cref="Picture"/>.</param>
        /// <exception cref="ArgumentNullException">When the <paramref name="fileName"/> is set to null.</exception>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
        public Picture(string fileName, GeographicRectangle extent) : this(fileName) { _cornerPoints = extent.ToArray(); }
        #endregion
        #region Image

        /// <summary>
        ///     Gets the raster <see cref="Image"/> associated with the <see cref="Picture"/>.
        /// </summary>
        /// <value>
        ///     A <see cref="Bitmap"/> or other image type.
        /// </value>
        public Image Image {
            get { return _Image; }
        }
        /// <summary>
        ///     Sets the raster <see cref="Image"/> associated with the <see cref="Picture"/>.
        /// </summary>
        /// <param name="image">A <see cref="Bitmap"/> or other image type.</param>
        protected internal void SetImage(Image image) {
            _Image = image;
            this.ResetScalarContext();
        }

        #endregion
        #region Projection

        /// <summary>
        ///     Gets a value indicating if the <see cref="Picture"/> should ensure that the <see cref="Projection"/> is kept constant.
        /// </summary>
        /// <value>The default value is False.</value>
        /// <remarks>
        ///     Some images are designed to only work with a specific map projection, so attempting
        ///     to reproject one onto a different map projection may result in visible artifacts.
        ///     To eliminate these artifacts, lock the projection of the <see cref="GeographicObject"/>.
        /// </remarks>
        public virtual bool IsProjectionLocked {
            get { return _IsProjectionLocked; }
            set {
                _IsProjectionLocked = value;
            }
        }
        /// <summary>
        ///     Gets or sets the <see cref="Projection"/> the current <see cref="GeographicObject"/> should be rendered in.
        /// </summary>
        /// <value>
        ///     The <see cref="Projection"/> of the current <see cref="GeographicObject"/>.
        /// </value>
        /// <exception cref="ArgumentException">The projection is locked and the new <paramref name="value"/> differs from the current projection.</exception>
        public override Projection Projection {
            get { return base.Projection; }
            set {
                if (this.IsProjectionLocked && !value.Equals(base.Projection)) { throw new ArgumentException("The projection cannot be set because the this georeferenced image already defines a specific projection."); }
                base.Projection = value;
                this.ResetScalarContext();
            }
        }

        #endregion
        #region Name

        /// <summary>
        ///     Gets the name of the file the current <see cref="Picture"/> was constructed with.
        /// </summary>
        /// <value>Null if <see cref="Picture"/> was not created from a file.</value>
        /// <remarks>
        ///     The <see cref="Name"/> may not be the same as the <see cref="Layer.Name"/> the
        ///     <see cref="Picture"/> belongs to.
        /// </remarks>
        protected string Name { get { return this._FileName; } }
        #endregion
        #region ProjectedExtent

        /// <summary>
        ///     Gets the set of <see cref="Position"/>s that the <see cref="ProjectedExtent"/> of the current <see cref="Picture"/> is based upon.
        /// </summary>
        public Position[] TiePoints {
            get { return this._cornerPoints; }
        }
        /// <summary>
        ///     Sets the rectangle representing either the 2 opposite or all 4 extent corners of the current <see cref="Picture"/> unit.
        /// </summary>
        /// <param name="cornerPoints">The <see cref="Position"/>s used to represent the <see cref="ProjectedExtent"/> that the current <see cref="Picture"/> will be projected to.</param>
        /// <seealso cref="ProjectedExtent"/>
        protected void SetTiePoints(params Position[] cornerPoints) {
            _cornerPoints = cornerPoints;
            base.IsProjectedExtentNeeded = true;
            this.ResetScalarContext();
        }
        /// <summary>
        ///     Sets the corner and dimensions used to represent the 4 extent corners of the current <see cref="Picture"/> unit.
        /// </summary>
        /// <param name="cornerPoint">The <see cref="Position"/> of the origin of the <see cref="ProjectedExtent"/> that the current <see cref="Picture"/> will be projected to.</param>
        /// <param name="width">The width of the <see cref="Picture"/>.</param>
        /// <param name="height">The height of the <see cref="Picture"/>.</param>
        protected void SetTiePoints(Position cornerPoint, Distance width, Distance height) {
            this._cornerPoints = new Position[] { cornerPoint, cornerPoint.TranslateTo(Azimuth.South, height).TranslateTo(Azimuth.East, width) };
            base.IsProjectedExtentNeeded = true;
            this.ResetScalarContext();
        }
        #endregion
        #region Drawing
        
        /// <summary>
        ///     Gets the depth of the <see cref="Picture"/> in an <see cref="ShapefileVectorLayer"/>.
        /// </summary>
        /// <value>
        ///     The default value is -10, to ensure that vector drawings always overlay images.
        /// </value>
        /// <seealso cref="SortOrder"/>
        public override int ZOrder { get { return -10; } }
        /// <summary>
        ///     Returns a value indicating if the receiver is in an empty painting state.
        /// </summary>
        public override bool IsEmpty { get { return this._Image == null && this._cornerPoints == null; } }
        /// <summary>
        ///     Releases the cached scalar <see cref="GraphicsContext"/> so it is rebuilt on the next paint.
        /// </summary>
        private void ResetScalarContext() {
            if (this._scalarContext != null) { try { this._scalarContext.Dispose(); } catch { } finally { this._scalarContext = null; } }
        }
        #endregion
        #region Saving

        /// <summary>
        ///     Saves the <see cref="Picture"/> to the provided file path.
        /// </summary>
        /// <param name="filePath">The full path to the file to save the image under.</param>
        /// <param name="format">Image format specifier signifying the <see cref="ImageFormat"/> that the file should be saved in.</param>
        public virtual void Save(string filePath, ImageFormat format) {
            this._Image.Save(filePath, format);
        }
        /// <summary>
        ///     Saves the <see cref="Picture"/> to the provided <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream">The stream to save the bitmap to.</param>
        /// <param name="format">Image format specifier signifying the <see cref="ImageFormat"/> that the file should be saved in.</param>
        public virtual void Save(Stream stream, ImageFormat format) {
            this._Image.Save(stream, format);
        }
        /// <summary>
        ///     Saves the <see cref="Picture"/> to the provided file path.
        /// </summary>
        /// <param name="filePath">The full path to the file to save the image under.</param>
        /// <remarks>
        ///     The <see cref="ImageFormat"/> of the <see cref="Image"/> is used to determine the Image format specifier.
        /// </remarks>
        public virtual void Save(string filePath) {
            this.Save(filePath, this._Image.RawFormat);
        }
        /// <summary>
        ///     Saves the <see cref="Picture"/> to the provided <see cref="Stream"/>.
        /// </summary>
        /// <param name="stream">The stream to save the bitmap to.</param>
        /// <remarks>
        ///     The <see cref="ImageFormat"/> of the <see cref="Image"/> is used to determine the Image format specifier.
        /// </remarks>
        public virtual void Save(Stream stream) {
            this.Save(stream, this._Image.RawFormat);
        }
        #endregion
        #region Searching

        /// <summary>
        ///     Determines if a <see cref="PointF"/> within a projection falls within the boundaries of the current <see cref="GeographicObject"/>.
        /// </summary>
        /// <param name="projectedPoint">The Cartesian coordinates to search for.</param>
        /// <param name="results">The list that receives the <see cref="GeographicObject"/>s found at the point.</param>
        public override void Search(PointF projectedPoint, List<GeographicObject> results) {
            if (Visible && this.ProjectedExtent.Contains(projectedPoint)) {
                results.Add(this);
            }
        }
        #endregion
        // Projecting
        /// <summary>
        ///     Places the current <see cref="GeographicObject"/> on the given <see cref="Projection"/>.
        /// </summary>
        /// <returns>A <see cref="RectangleF"/> representing the spatial extent of the <see cref="GeographicObject"/> based on its <see cref="Position"/>s and the provided <see cref="Projection"/> it is in.</returns>
        protected override RectangleF CalculateProjectedExtent() {
            this.ResetScalarContext();
            if (this._cornerPoints == null || this._cornerPoints.Length == 0) { return RectangleF.Empty; }
            else { return this.Projection.ToRectangleF(this._cornerPoints); }
        }
        
        /// <summary>
        ///     When overriden in an inherited class, indicates whether the <see cref="GeographicObject"/> is visible using the provided <see cref="GraphicsContext"/>.
        /// </summary>
        /// <param name="context">The <see cref="GraphicsContext"/> that <see cref="GeographicObject"/> is being drawn under.</param>
        /// <returns>True if the <see cref="GeographicObject"/> is within the extent of the <see cref="GraphicsContext.Graphics"/>, otherwise false.</returns>
        public override bool CanPaint(GraphicsContext context) {
            return this._Image != null && base.CanPaint(context);
        }
        /// <summary>
        ///     Draws a representation of the current <see cref="GeographicObject"/> in the supplied <see cref="GraphicsContext"/>.
        /// </summary>
        protected override void OnPaint(GraphicsContext context) {
            if (this.ProjectedExtent.Contains(context.ProjectedExtent)) {
                // create the temporary graphics context if we need to...
                if (this._scalarContext == null) {
                    this._scalarContext = new GraphicsContext(this.Projection, context.Settings, this.ProjectedExtent, new Rectangle(0, 0, this._Image.Width, this._Image.Height), context.BackColor, context.Rotation, context.PaintReason, context.CanCancel);
                    this._scalarContext.Graphics.Dispose();
                    this._scalarContext.ProjectedImage.Dispose();
                }

                // ...since we can just use that instead of figuring stuff out manually
                context.Graphics.DrawImage(this._Image, context.ProjectedExtent, // draw on this rectangle (based on the context's xy scales)...
                    this._scalarContext.ToPixel(context.ProjectedExtent), // ... coming from this rectangle (adjusted for the context's scale factor + xy offsets)...
                    GraphicsUnit.Pixel); // ... and draw it in pixels

                // since we're not doing projection graphics
                return;
            }
            // draw normally
            context.Graphics.DrawImage(this._Image, this.ProjectedExtent);
        }
        // System.Object
        #region ToString
        /// <summary>
        ///     Returns a description of the image, including the file name when it is known.
        /// </summary>
        /// <returns>A description of the georeferenced image.</returns>
        public override string ToString(string format, IFormatProvider formatProvider) {
            return (this._FileName == null) ? "Georeferenced Image" : "Georeferenced Image (" + this._FileName + ")";
        }
        #endregion
        // IDisposable
        #region Clean-up

        /// <summary>
        ///     Releases all resources used by the current instance.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // dispose of managed resources that the current instance holds on to
            this.ResetScalarContext();
            if (this._IsImageOwned && this._Image != null) { try { this._Image.Dispose(); } catch { } finally { this._Image = null; } }
            if (this._ImageStream != null) { try { this._ImageStream.Dispose(); } catch { } finally { this._ImageStream = null; } }

            // reset to empty state
            if (disposing) { this._cornerPoints = null; }

            // continue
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
