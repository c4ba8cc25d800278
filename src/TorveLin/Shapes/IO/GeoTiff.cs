using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using TorveLin.Geodesy;
using TorveLin.Imaging;
using TorveLin.Projections;

namespace TorveLin.Shapes.IO
{
	/// <summary>
	/// Represents an embedded GeoTiff image.
	/// </summary>
	public sealed class GeoTiff : Picture
	{
		#region Events
		public event GeoTiffProjectionEventHandler<GeoTiffProjectionEventArgs> ResolveUserDefinedProjection;


		#endregion Events

        /// <summary>
        /// Creates a GeoTiffKeySummary from a file.
        /// </summary>
        /// <param name="fileName">The name of the file to read from.</param>
        /// <returns>A GeoTiffKeySummary object.</returns>
        public static GeoTiffKeySummary FromFile(string fileName)
        {
            return new GeoTiffKeySummary(new GeoTiffReader(fileName, FileMode.Open));
        }
        /// <summary>
        /// Creates a GeoTiffKeySummary from a stream
        /// </summary>
        /// <param name="stream">The stream to read from</param>
        /// <returns>A GeoTiffKeySummary object></returns>
        public static GeoTiffKeySummary FromStream(Stream stream)
        {
            return new GeoTiffKeySummary(new GeoTiffReader(stream));
        }
        /// <summary>
        /// Creates a new GeoTiff using a picture, and writes that to a stream.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="stream"></param>
        public static void CreateTo(Picture image, Stream stream)
        {
            CreateTo(image.Image, stream, new GeoTiffKeySummary(image));
        }
        /// <summary>
        /// Creates a new GeoTiff using the provided image and GeoTiff tag summary, and
        /// writes the combination to a stream.
        /// </summary>
        /// <param name="sourceImage"></param>
        /// <param name="stream"></param>
        /// <param name="summary"></param>
        public static void CreateTo(Image sourceImage, Stream stream, GeoTiffKeySummary summary)
        {
            CreateTo(sourceImage, stream, summary, TiffCompressionType.None);
        }

        /// <summary>
        /// Saves the GeoTiff to a steram, encoded with a specific TiffCompressionType.
        /// </summary>
        /// <param name="sourceImage"></param>
        /// <param name="stream"></param>
        /// <param name="summary"></param>
        /// <param name="flags"></param>
        public static void CreateTo(Image sourceImage, Stream stream, GeoTiffKeySummary summary, TiffCompressionType flags)
        {
            if (FreeImage.IsAvailable())
			{
				FreeImage.Message += new OutputMessageFunction(FreeImage_Message);
				try
				{
					FIBITMAP bitmap = FreeImage.CreateFromBitmap((Bitmap)sourceImage, true);
					try
					{
				
						summary.ToMetadata(bitmap); //prep for export
						FreeImage.SaveToStream(bitmap, stream, FREE_IMAGE_FORMAT.FIF_TIFF, (FREE_IMAGE_SAVE_FLAGS)flags);
					}
					finally
					{
						FreeImage.Unload(bitmap);
					}
				}
				finally
				{
					FreeImage.Message -= new OutputMessageFunction(FreeImage_Message);
				}
			}
			else
				throw new Exception("Cannot save a GeoTiff tagged file using GDI+ and the TorveLin.Imaging.FreeImage library could not be located.");
        }

        /// <summary>
        /// Creates a new GeoTiff using a picture, and writes that to the specified filename.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="fileName"></param>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Write)]
        public static void CreateTo(Picture image, string fileName)
        {
            CreateTo(image.Image, fileName, new GeoTiffKeySummary(image));
        }
        /// <summary>
        /// Creates a new GeoTiff using the provided image and GeoTiff tag summary, and
        /// writes the combination to the specified filename.
        /// </summary>
        /// <param name="sourceImage"></param>
        /// <param name="fileName"></param>
        /// <param name="summary"></param>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Write)]
        public static void CreateTo(Image sourceImage, string fileName, GeoTiffKeySummary summary)
        {
            CreateTo(sourceImage, fileName, summary, TiffCompressionType.None);
        }

        /// <summary>
        /// Saves the GeoTiff to a file, encoded with a specific TiffCompressionType.
        /// </summary>
        /// <param name="sourceImage"></param>
        /// <param name="fileName"></param>
        /// <param name="summary"></param>
        /// <param name="flags"></param>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Write)]
        public static void CreateTo(Image sourceImage, string fileName, GeoTiffKeySummary summary, TiffCompressionType flags)
        {
            if (FreeImage.IsAvailable())
			{
				FreeImage.Message += new OutputMessageFunction(FreeImage_Message);
				try
				{
					FIBITMAP bitmap = FreeImage.CreateFromBitmap((Bitmap)sourceImage, true);
					try
					{
				
						summary.ToMetadata(bitmap); //prep for export
						FreeImage.SaveEx(ref bitmap, fileName, FREE_IMAGE_FORMAT.FIF_TIFF, (FREE_IMAGE_SAVE_FLAGS)flags, FREE_IMAGE_COLOR_DEPTH.FICD_24_BPP, true);
					}
					finally
					{
						FreeImage.Unload(bitmap);
					}
				}
				finally
				{
					FreeImage.Message -= new OutputMessageFunction(FreeImage_Message);
				}
			}
			else
				throw new Exception("Cannot save a GeoTiff tagged file using GDI+ and the TorveLin.Imaging.FreeImage library could not be located.");
        }

        static void FreeImage_Message(FREE_IMAGE_FORMAT fif, string message)
		{
		   throw new Exception(string.Format("The TorveLin.Imaging.FreeImage.dll library return the following error {0}", message));
		}


		static bool _isDefaultsEnabled;
		public static bool IsDefaultsEnabled
		{
			
			get { return _isDefaultsEnabled; }
			set { _isDefaultsEnabled = value; }
		}

		static bool _isValididtyEnforced;
		
		public static bool IsValidityEnforced
		{
			get { return _isValididtyEnforced; }
			set { _isValididtyEnforced = value; }
		}

		IntPtr _gdiFailHandle;
		TorveLin.Imaging.FREE_IMAGE_FORMAT _imageFormat;
		bool _isTagged;
		bool _isValid;
		GeoTiffKeyEntry _geoTiffDirectory;
		List<GeoTiffKeyEntry> _geoTiffKeys;
		GeographicCoordinateSystem _geographicCoordinateSystem;
		ProjectedCoordinateSystem _projectedCoordinateSystem;
		private Matrix _imageTransform;
		private double[] _modelPixelTiePoint;
		private double[] _modelPixelScale;
		private double[] _modelPixelTransform;



		/// <summary>
		/// Initializes a new instance of the <c>GeoTiff</c> class.
		/// </summary>
		/// <param name="image">An image of <c>Image</c> class.</param>
		public GeoTiff(Image image) : base(image)
		{
			if (image != null && image.RawFormat.Guid == ImageFormat.Tiff.Guid)
				_imageFormat = FREE_IMAGE_FORMAT.FIF_TIFF;
			ReadTags();
		}

		/// <summary>
		/// Initializes a new instance of the <c>GeoTiff</c> class.
		/// </summary>
		/// <param name="stream"></param>
		public GeoTiff(Stream stream)
		{
			SetImage(GetGDIFailImage(stream));
            
			ReadTags();
		}

		Image GetGDIFailImage(Stream stream)
		{
			if (FreeImage.IsAvailable())
			{
				FreeImage.Message += new OutputMessageFunction(FreeImage_Message);
				try
				{
					_imageFormat = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
					FIBITMAP bitmap = FreeImage.LoadFromStream(stream, ref _imageFormat);
					try
					{
						return FreeImage.GetBitmap(bitmap, true);
					}
					finally
					{
						FreeImage.Unload(bitmap);
					}
				}
				finally
				{
					FreeImage.Message -= new OutputMessageFunction(FreeImage_Message);
				}
			}
			else
			{
				try
				{
					return new Bitmap(stream);
				}
				catch (ExternalException ex)
				{
					throw new Exception("The image could not be loaded by GDI+ and the TorveLin.Imaging.FreeImage.dll library could not be found. Please ensure that this library is in the application path. Exception returned by GDI+: " + ex.Message);
				}
			}
		}



		/// <summary>
		/// Initializes a n ew instance of the <c>GeoTiff</c> class.
		/// </summary>
		/// <param name="fileName">The name of the file to load a <c>Picture</c> from.</param>
		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public GeoTiff(string fileName) : this(new MemoryStream(File.ReadAllBytes(fileName)))
		{
			
		}

		void ReadTags()
		{
			if (Image == null)
				throw new ArgumentNullException("Image", "The image supplied to a GeoTIFF cannot be null.");
			if (FreeImage.IsAvailable())
			{
				if (_imageFormat != FREE_IMAGE_FORMAT.FIF_TIFF)
					throw new ArgumentException("The image provided is not a TIFF image.");
			}
			else
			{
				if (Image.RawFormat.Guid != ImageFormat.Tiff.Guid)
					throw new ArgumentException("The image provided is not a TIFF image.");
				
			}

			List<PropertyItem> tags = new List<PropertyItem>();
			PropertyItem directoryItem = null;
			PropertyItem asciiItem = null;
			PropertyItem doubleItem = null;
			int expectedLength = 0;
			GeoTiffKeySummary summary = null;
			int[] propertyIds = Image.PropertyIdList;
			for (int i = 0; i < propertyIds.Length; i++)
			{
                if (propertyIds[i] >= 32767)
                {
					tags.Add(Image.PropertyItems[i]);
					
					if (propertyIds[i] == TiffTag.GeoKeyDirectory)
						directoryItem = Image.PropertyItems[i];
					else if (propertyIds[i] == TiffTag.GeoASCIIParams)
						asciiItem = Image.PropertyItems[i];
					else if (propertyIds[i] == TiffTag.GeoDoubleParams)
						doubleItem = Image.PropertyItems[i];
					else if (propertyIds[i] == TiffTag.GeoTiePoints)
						_modelPixelTiePoint = ReadDoubleArray(Image.PropertyItems[i]);
					else if (propertyIds[i] == TiffTag.GeoPixelScale)
						_modelPixelScale = ReadDoubleArray(Image.PropertyItems[i]);
					else if (propertyIds[i] == TiffTag.ModelTransformationTag)
						_modelPixelTransform = ReadDoubleArray(Image.PropertyItems[i]);
						
				}
			}
			
			if (directoryItem != null && directoryItem.Value != null && directoryItem.Value.Length >= 8)
			{
				_isTagged = true;
	
				expectedLength = Math.Min(directoryItem.Len, directoryItem.Value.Length);
				byte[] chunk = new byte[8];
				// allocate the GeoTiffDirectory entry first
				Array.Copy(directoryItem.Value, 0, chunk, 0, chunk.Length);
				_geoTiffDirectory = new GeoTiffKeyEntry(chunk);
				
				// setup the list of GeoTiffKeyEntry structures
				_geoTiffKeys = new List<GeoTiffKeyEntry>(expectedLength);
	
				for (int j = 8; (j + 8 <= expectedLength); j += 8)
				{
					chunk = new byte[8];
					Array.Copy(directoryItem.Value, j, chunk, 0, chunk.Length);
					_geoTiffKeys.Add(new GeoTiffKeyEntry(chunk));
				}
				
				// fill in the data for each directory
				for (int i = 0; i < _geoTiffKeys.Count; i++)
				{
					var key = _geoTiffKeys[i];
					if (key.TIFFTagLocation == TiffTagLocation.GeoAsciiParmsTag)
					{
						if (asciiItem != null && asciiItem.Value != null && (long)key.ValueOffset >= 0 && (long)key.ValueCount >= 1
							&& (long)key.ValueOffset + (long)key.ValueCount - 1 <= asciiItem.Value.Length)
							key.StringValue = System.Text.Encoding.ASCII.GetString(asciiItem.Value, (int)key.ValueOffset, key.ValueCount - 1);
					}
					else if (key.TIFFTagLocation == TiffTagLocation.GeoDoubleParmsTag)
					{
						if (doubleItem != null && doubleItem.Value != null && (long)key.ValueOffset >= 0
							&& (long)key.ValueOffset * 8 + 8 <= doubleItem.Value.Length)
							key.DoubleValue = BitConverter.ToDouble(doubleItem.Value, key.ValueOffset * 8); // this value is tag '34736'
					}
				}

				summary =  new GeoTiffKeySummary(_modelPixelTiePoint, _modelPixelScale, _modelPixelTransform, GeoTiffVersion, _geoTiffKeys, Image.Size);
				ProcessTags(summary);
			}
			else if (IsValidityEnforced)
				throw new GeoTiffInvalidException("Missing GeoTiff directory; GeoTiff tag structure is incomplete or invalid; Missing Coordinate System or ambigous/invalid transform");
			
		}



		/// <summary>
		/// Resolves the coordinate systems, projection and validity of the image from its GeoTiff tags.
		/// </summary>
		/// <param name="summary"></param>
		void ProcessTags(GeoTiffKeySummary summary)
		{
            if (IsGeoTiff)
            {
               _geographicCoordinateSystem = summary.GeographicCoordinateSystem;
               if ( _geographicCoordinateSystem != null && summary.IsMissing && !IsDefaultsEnabled)
	            {
	               throw new GeoTiffMissingEllipsoidException();
	            }
	            // assign the projected cs (if there is one)
	            _projectedCoordinateSystem = summary.ProjectedCoordinateSystem;
	            
	            if (_projectedCoordinateSystem != null)
	            {
	               if (summary.IsMissing && !IsDefaultsEnabled)
	               {
	                  throw new GeoTiffMissingProjectionException();
	               }
	               else if (summary.ProjectionCode == CoordinateTransformationCode.UserDefined)
	               {
	                  GeoTiffProjectionEventArgs arg = new GeoTiffProjectionEventArgs(summary);
	                  OnResolveUserDefinedProjection(arg);
	                  Projection = arg.Projection;
	               }
	               else
	               {
	                  Projection = _projectedCoordinateSystem.Projection;
	               }
	            }
	            else
	            {
	               if (summary.IsMissing && IsDefaultsEnabled)
	               {
	            		// technically, a projected coordinate system w/ geographic coord system is a geographic coord system, 
	            		//   so we will assume the projection to be default without too much pain
	                  Projection = TorveLin.Projections.Projection.Default;
	               }
	               
	            }
	            if (_geographicCoordinateSystem == null && _projectedCoordinateSystem == null)
	            {
	               throw new GeoTiffInvalidSpecificationException();
	            }
	            IsProjectionLocked = _projectedCoordinateSystem != null && summary.ProjectedCoordinateSystemTypeCode != ProjectedCoordinateSystemTypeCode.Undefined && summary.ProjectedCoordinateSystemTypeCode != ProjectedCoordinateSystemTypeCode.UserDefined || (summary.ProjectionTypeCode != ProjectionTypeCode.Undefined && summary.ProjectionTypeCode != ProjectionTypeCode.UserDefined || summary.ProjectionCode != CoordinateTransformationCode.Undefined && summary.ProjectionCode != CoordinateTransformationCode.UserDefined);
            }
			_isValid = ((summary.ModelType == ModelTypeCode.ModelTypeGeographic && _geographicCoordinateSystem != null || summary.ModelType == ModelTypeCode.ModelTypeProjected && _projectedCoordinateSystem != null)
				&& ((_modelPixelTiePoint != null && _modelPixelTiePoint.Length % 6 == 0) || (_modelPixelScale != null && _modelPixelScale.Length == 3) || (_modelPixelTransform != null && _modelPixelTransform.Length == 16))
				&& ((_modelPixelTiePoint != null || _modelPixelScale != null || _modelPixelTransform != null) && ((_modelPixelTiePoint == null && _modelPixelScale == null) || _modelPixelTransform == null)));

			if (!_isTagged ||  !IsValid || !IsGeoTiff)
			{
				if (IsValidityEnforced)
				{
					string messageFormat = "{0}{1}{2}";
					string tag = string.Empty;
					string geo = string.Empty;
					string model = string.Empty;
					
					if (!_isTagged)
		            {
		                tag = "Missing GeoTiff directory; ";
		            }
		            if (!IsGeoTiff)
		            {
		                geo = "GeoTiff tag structure is incomplete or invalid; ";
		            }
		            if (!IsValid)
		            {
		                model = "Missing Coordinate System or ambigous/invalid transform";
		            }
		            		
	                throw new GeoTiffInvalidException(string.Format(messageFormat, tag, geo, model));
	            }
			}
			// load the data shortcuts 
			if (IsGeoTiff)
			{
				_imageTransform = summary.ImageTransform;
				SetTiePoints(summary.TiePoints);
			}
		}


		/// <summary>
		/// Called when the hooked event ResolveUserDefinedProjection is triggered
		/// </summary>
		/// <remarks>This Must be hooked to by the view controller or anythng utilizing this object</remarks>
		void OnResolveUserDefinedProjection(GeoTiffProjectionEventArgs e)
		{
			if (ResolveUserDefinedProjection != null)
				ResolveUserDefinedProjection(this, e);
		}


		static double [] ReadDoubleArray(PropertyItem item)
		{
			int length = item.Value == null ? 0 : Math.Min(item.Len, item.Value.Length);
			double[] array = new double[length / 8];
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = BitConverter.ToDouble(item.Value, i * 8);
				// From TIFF 6.0 Specification page 14 (PDF page 39):
				// "Values are always stored in the smallest number of bytes consistent with 
				//  the field type and range. For example, the SHORT value 127 will occupy 
				//  one byte." So we have to guess at the byte ordering here.
				// NOTE: It's possible for a big-endian-written TIFF to have a double 
				// that's correct, so we can't just reverse everything.
				// Basically the magnitude of the number should be the indicator.
				double magnitude = Math.Abs(array[i]);
				if (magnitude < float.Epsilon || magnitude > float.MaxValue)
				{
					byte[] ieee754 = BitConverter.GetBytes(array[i]);
					Array.Reverse(ieee754);
					array[i] = BitConverter.ToDouble(ieee754, 0);
				}
			}
			return array;
		}


		public GeoTiffKeySummary SummaryData
		{
			get { return new GeoTiffKeySummary(_modelPixelTiePoint, _modelPixelScale, _modelPixelTransform, GeoTiffVersion, _geoTiffKeys, Image.Size); }
		}

		public void Summarize(TextWriter textWriter)
		{
			SummaryData.Summarize(textWriter);
		}

		/// <summary>
		/// Gets a string containing formatted metadata about this <c>GeoTiff</c>.
		/// </summary>
        /// <returns></returns>
        /// <filterpriority>1</filterpriority>
        public override string Description
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				SummaryData.Summarize(new StringWriter(sb));
				
				return sb.ToString();
			}
		}
		
		/// <summary>
		/// Returns the GeoTiff version string from the direcotry.
		/// </summary>
		public string GeoTiffVersion
		{
			get
			{
				if (_geoTiffDirectory == null)
					return string.Empty;
				return string.Format("GeoTIFF Version {0}, Rev {1}.{2}", _geoTiffDirectory.KeyID, (int)_geoTiffDirectory.TIFFTagLocation, _geoTiffDirectory.ValueCount);
			}
		}
		
		/// <summary>
		/// Returns the number of keys in the GeoTiff directory.
		/// </summary>
		public int GeoTiffKeyCount
		{ get { return _geoTiffDirectory.ValueOffset; } }
		/// <summary>
		/// Returns a Boolean value indicating whether this Tiff image is a GeoTiff.
		/// </summary>
		public bool IsGeoTiff
		{
			get
			{
                return _isTagged && _geoTiffDirectory != null && _geoTiffKeys != null && _geoTiffKeys.Count == GeoTiffKeyCount;
			}
		}
        /// <summary>
        /// Returns a value indicating whether this GeoTiff has a valid projection.
        /// </summary>
        public bool IsValid
		{
			get { return _isValid; }
		}
		/// <summary>
		/// Overrides the Projection property. This class guarantees that a valid projection was specified.
		/// </summary>
		public override Projection Projection
		{
			get
			{
				return base.Projection;
			}
			set
			{
				if (IsProjectionLocked && !value.Equals(base.Projection))
					throw new ArgumentException("The projection cannot be set because the encoded GeoTiff tags already define a specific projection for this image");
				base.Projection = value;
			}
		}
		#region Overrides

		/// <summary>
		/// Returns the fully qualified type name of this instance.
		/// </summary>
		/// <param name="format"></param>
		/// <param name="formatProvider"></param>
		/// <returns>A <c>String</c> containing a fully qualified type name.</returns>
		/// <filterpriority>2</filterpriority>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			if (Name != null) 
				return "GeoTIFF (" + Path.GetFileName(Name) + ")";
			else 
				return "GeoTIFF";
		}

		/// <summary>Prepares the Image for being disposed of.</summary>
		/// <param name="disposing">true if this object is being disposed of.</param>
		protected override void Dispose(bool disposing)
		{
			if (_imageTransform != null)
			{
				_imageTransform.Dispose();
				_imageTransform = null;
			}

			if (disposing)
			{
				_geographicCoordinateSystem = null;
				_geoTiffDirectory = null;
				_geoTiffKeys = null;
				_projectedCoordinateSystem = null;
			}

			base.Dispose(disposing);
		}
		#endregion Overrides
    }
}
