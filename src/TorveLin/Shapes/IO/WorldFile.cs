/*
 * Holds the six affine coefficients of a world file, which ties an image's pixels to map
 * coordinates, and reads or writes them as six text lines. The lines are stored in the order
 * scaleX, shearY, shearX, scaleY, offsetX, offsetY, the same order in which the Matrix constructor
 * takes its elements. GetWorldFileExtension maps an image extension to its companion extension.
 * SaveAs and Picture's loading methods use it to place the world file next to the image.
 */
using System;
using System.IO;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace TorveLin.Shapes.IO
{
    public class WorldFile
    {
        #region Constants

        private const String BMP = "bpw";
        private const String GIF = "gfw";
        private const String JPG = "jpw";
        private const String PNG = "pgw";
        private const String TIF = "tfw";

        #endregion

        private double _scaleX;
        private double _shearX;
        private double _shearY;
        private double _scaleY;
        private double _offsetX;
        private double _offsetY;

        /// <summary>
        /// Case-insensitive and accepts a leading dot: ".JPEG" becomes "jpeg" and maps to jpw.
        /// Unknown types return null, so callers must check the result before building a file name.
        /// </summary>
        internal static string GetWorldFileExtension(string imageFileExtentsion)
        {
            string expectedExtension = imageFileExtentsion.ToLower();
            expectedExtension = expectedExtension.TrimStart(new char[] { '.' });

            switch (expectedExtension)
            {
                case "bmp":
                    return BMP;
                case "gif":
                    return GIF;
                case "jpg":
                case "jpeg":
                    return JPG;
                case "png":
                    return PNG;
                case "tif":
                case "tiff":
                    return TIF;
                default:
                    return null;
            }
        }

        public WorldFile()
        { }

        /// <summary>
        /// Elements 0 to 5 map onto the fields in file order.
        /// </summary>
        public WorldFile(Matrix transform)
        {
            this._scaleX = transform.Elements[0];
            this._shearY = transform.Elements[1];
            this._shearX = transform.Elements[2];
            this._scaleY = transform.Elements[3];
            this._offsetX = transform.Elements[4];
            this._offsetY = transform.Elements[5];
        }

        /// <summary>
        /// Opens the file read-only while still allowing other readers.
        /// </summary>
        public WorldFile(string worldFileName)
            : this(
                new FileStream(
                    worldFileName,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read))
        {
        }

        /// <summary>
        /// Expects at least six lines in file order. Each line is trimmed and parsed as a double
        /// with the invariant culture, so exponent notation such as Save writes is read. A missing
        /// line makes ReadLine return null and Trim throw.
        /// </summary>
        public WorldFile(Stream worldFileStream)
        {
            StreamReader reader = new StreamReader(worldFileStream);

            this._scaleX = double.Parse(reader.ReadLine().Trim(), CultureInfo.InvariantCulture);
            this._shearY = double.Parse(reader.ReadLine().Trim(), CultureInfo.InvariantCulture);
            this._shearX = double.Parse(reader.ReadLine().Trim(), CultureInfo.InvariantCulture);
            this._scaleY = double.Parse(reader.ReadLine().Trim(), CultureInfo.InvariantCulture);
            this._offsetX = double.Parse(reader.ReadLine().Trim(), CultureInfo.InvariantCulture);
            this._offsetY = double.Parse(reader.ReadLine().Trim(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when either scale is zero, as in an instance built with the parameterless
        /// constructor; Save refuses such a transform.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return ((this._scaleX == 0d) || (this._scaleY == 0d));
            }
        }

        /// <summary>
        /// Builds the world file name from the image name, in the same directory: C:\maps\area.tiff
        /// gives C:\maps\area.tfw. Throws for unsupported extensions, otherwise writes through Save
        /// and returns the path it wrote.
        /// </summary>
        public string SaveAs(string imageFileName)
        {
            string shortFileName = System.IO.Path.GetFileNameWithoutExtension(imageFileName);
            string extension = System.IO.Path.GetExtension(imageFileName);

            string worldExtension = GetWorldFileExtension(extension);
            if (worldExtension == null)
            {
                throw new ArgumentException("The image type could not be identified by it's extension or is not supported image type.", "inmageFileName");
            }

            string worldFileName = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(imageFileName),
                    shortFileName + "." + worldExtension);

            this.Save(worldFileName);

            return worldFileName;
        }

        public void Save(string worldFileName)
        {
            if (this.IsEmpty)
            {
                throw new ArgumentException("The World Transformation is invalid. Scale cannot be 0.", "Scale");
            }

            // Overwrites any existing file and writes the values in the order the stream
            // constructor reads them, with 15 significant digits and a period as the decimal
            // separator.
            StreamWriter writer = new StreamWriter(worldFileName);
            writer.WriteLine(this._scaleX.ToString("G15", CultureInfo.InvariantCulture));
            writer.WriteLine(this._shearY.ToString("G15", CultureInfo.InvariantCulture));
            writer.WriteLine(this._shearX.ToString("G15", CultureInfo.InvariantCulture));
            writer.WriteLine(this._scaleY.ToString("G15", CultureInfo.InvariantCulture));
            writer.WriteLine(this._offsetX.ToString("G15", CultureInfo.InvariantCulture));
            writer.WriteLine(this._offsetY.ToString("G15", CultureInfo.InvariantCulture));
            writer.Close();
        }

        /// <summary>
        /// Scale, Shear and Offset pair the X and Y coefficients; Shear.Y is the second line of the
        /// file and Shear.X the third.
        /// </summary>
        public PointD Scale
        {
            get { return new PointD(this._scaleX, this._scaleY); }
            set
            {
                this._scaleX = value.X;
                this._scaleY = value.Y;
            }
        }

        public PointD Shear
        {
            get { return new PointD(this._shearX, this._shearY); }
            set
            {
                this._shearX = value.X;
                this._shearY = value.Y;
            }
        }

        public PointD Offset
        {
            get { return new PointD(this._offsetX, this._offsetY); }
            set
            {
                this._offsetX = value.X;
                this._offsetY = value.Y;
            }
        }
    }
}
