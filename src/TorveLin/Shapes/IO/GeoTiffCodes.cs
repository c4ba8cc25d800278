using System;

// TIFF 6.0 tags and field types, GeoTIFF 1.0 keys and codes (EPSG numbers where GeoTIFF takes them).
namespace TorveLin.Shapes.IO
{
	/// <summary>TIFF tag numbers read by the GeoTIFF summary.</summary>
	public static class TiffTag
	{
		public const ushort ImageWidth = 256;
		public const ushort ImageLength = 257;
		public const ushort GeoPixelScale = 33550;
		public const ushort GeoTiePoints = 33922;
		public const ushort ModelTransformationTag = 34264;
		public const ushort GeoKeyDirectory = 34735;
		public const ushort GeoDoubleParams = 34736;
		public const ushort GeoASCIIParams = 34737;
	}

	/// <summary>The TIFF tags GeoTIFF defines.</summary>
	public enum GeoTiffTag : ushort
	{
		GeoPixelScale = TiffTag.GeoPixelScale,
		GeoTiePoints = TiffTag.GeoTiePoints,
		ModelTransformationTag = TiffTag.ModelTransformationTag,
		GeoKeyDirectory = TiffTag.GeoKeyDirectory,
		GeoDoubleParams = TiffTag.GeoDoubleParams,
		GeoASCIIParams = TiffTag.GeoASCIIParams
	}

	/// <summary>TIFF field types (TIFF 6.0, section 2); the U-names are the unsigned types.</summary>
	public enum TiffFieldType : ushort
	{
		Byte = 1,
		ASCII = 2,
		UShort = 3,
		ULong = 4,
		URational = 5,
		SByte = 6,
		Undefined = 7,
		Short = 8,
		Long = 9,
		Rational = 10,
		Float = 11,
		Double = 12
	}

	/// <summary>Where a GeoTIFF key keeps its value: in the key itself or in a parameter tag.</summary>
	public enum TiffTagLocation : ushort
	{
		Local = 0,
		GeoDoubleParmsTag = TiffTag.GeoDoubleParams,
		GeoAsciiParmsTag = TiffTag.GeoASCIIParams
	}

	/// <summary>TIFF compression on saving; the values are FreeImage's TIFF save flags.</summary>
	public enum TiffCompressionType
	{
		Default = 0,
		PackBits = 0x0100,
		Deflate = 0x0200,
		AdobeDeflate = 0x0400,
		None = 0x0800,
		CcittFax3 = 0x1000,
		CcittFax4 = 0x2000,
		Lzw = 0x4000,
		Jpeg = 0x8000
	}

	/// <summary>GeoTIFF 1.0 key identifiers (section 6.2).</summary>
	public enum GeoTiffKeyType : ushort
	{
		KeyDirectoryVersion = 1,
		GTModelTypeGeoKey = 1024,
		GTRasterTypeGeoKey = 1025,
		GTCitationGeoKey = 1026,
		GeographicTypeGeoKey = 2048,
		GeogCitationGeoKey = 2049,
		GeogGeodeticDatumGeoKey = 2050,
		GeogPrimeMeridianGeoKey = 2051,
		GeogLinearUnitsGeoKey = 2052,
		GeogLinearUnitSizeGeoKey = 2053,
		GeogAngularUnitsGeoKey = 2054,
		GeogAngularUnitSizeGeoKey = 2055,
		GeogEllipsoidGeoKey = 2056,
		GeogSemiMajorAxisGeoKey = 2057,
		GeogSemiMinorAxisGeoKey = 2058,
		GeogInvFlatteningGeoKey = 2059,
		GeogAzimuthUnitsGeoKey = 2060,
		GeogPrimeMeridianLongGeoKey = 2061,
		ProjectedCSTypeGeoKey = 3072,
		PCSCitationGeoKey = 3073,
		ProjectionGeoKey = 3074,
		ProjCoordTransGeoKey = 3075,
		ProjLinearUnitsGeoKey = 3076,
		ProjLinearUnitSizeGeoKey = 3077,
		ProjStdParallel1GeoKey = 3078,
		ProjStdParallel2GeoKey = 3079,
		ProjNatOriginLongGeoKey = 3080,
		ProjNatOriginLatGeoKey = 3081,
		ProjFalseEastingGeoKey = 3082,
		ProjFalseNorthingGeoKey = 3083,
		ProjFalseOriginLongGeoKey = 3084,
		ProjFalseOriginLatGeoKey = 3085,
		ProjFalseOriginEastingGeoKey = 3086,
		ProjFalseOriginNorthingGeoKey = 3087,
		ProjCenterLongGeoKey = 3088,
		ProjCenterLatGeoKey = 3089,
		ProjCenterEastingGeoKey = 3090,
		ProjCenterNorthingGeoKey = 3091,
		ProjScaleAtNatOriginGeoKey = 3092,
		ProjScaleAtCenterGeoKey = 3093,
		ProjAzimuthAngleGeoKey = 3094,
		ProjStraightVertPoleLongGeoKey = 3095,
		VerticalCSTypeGeoKey = 4096,
		VerticalCitationGeoKey = 4097,
		VerticalDatumGeoKey = 4098,
		VerticalUnitsGeoKey = 4099
	}

	/// <summary>GTRasterTypeGeoKey values.</summary>
	public enum RasterTypeCode : ushort
	{
		RasterPixelIsArea = 1,
		RasterPixelIsPoint = 2
	}

	/// <summary>ProjCoordTransGeoKey values (GeoTIFF 1.0, 6.3.3.3).</summary>
	public enum CoordinateTransformationCode : ushort
	{
		Undefined = 0,
		CT_TransverseMercator = 1,
		CT_TransvMercator_Modified_Alaska = 2,
		CT_ObliqueMercator = 3,
		CT_ObliqueMercator_Laborde = 4,
		CT_ObliqueMercator_Rosenmund = 5,
		CT_ObliqueMercator_Spherical = 6,
		CT_Mercator = 7,
		CT_LambertConfConic_2SP = 8,
		CT_LambertConfConic_Helmert = 9,
		CT_LambertAzimEqualArea = 10,
		CT_AlbersEqualArea = 11,
		CT_AzimuthalEquidistant = 12,
		CT_EquidistantConic = 13,
		CT_Stereographic = 14,
		CT_PolarStereographic = 15,
		CT_ObliqueStereographic = 16,
		CT_Equirectangular = 17,
		CT_CassiniSoldner = 18,
		CT_Gnomonic = 19,
		CT_MillerCylindrical = 20,
		CT_Orthographic = 21,
		CT_Polyconic = 22,
		CT_Robinson = 23,
		CT_Sinusoidal = 24,
		CT_VanDerGrinten = 25,
		CT_NewZealandMapGrid = 26,
		CT_TransvMercator_SouthOriented = 27,
		CT_CylindricalEqualArea = 28,
		UserDefined = 32767
	}

	/// <summary>Angular units (EPSG unit codes).</summary>
	public enum AngularUnitCode : ushort
	{
		Angular_Radian = 9101,
		Angular_Degree = 9102,
		Angular_Arc_Minute = 9103,
		Angular_Arc_Second = 9104,
		Angular_Grad = 9105,
		Angular_Gon = 9106,
		Angular_DMS = 9107,
		Angular_DMS_Hemisphere = 9108,
		Angular_DDDMMSSsss_Sexagesimal = 9110,
		Angular_DDDMM_Sexagesimal = 9111,
		UserDefined = 32767
	}

	/// <summary>ProjectionGeoKey values: EPSG projection codes.</summary>
	public enum ProjectionTypeCode : ushort
	{
		Undefined = 0,
		UserDefined = 32767
	}

	/// <summary>ProjectedCSTypeGeoKey values: EPSG projected coordinate system codes.</summary>
	public enum ProjectedCoordinateSystemTypeCode : ushort
	{
		Undefined = 0,
		UserDefined = 32767
	}

	/// <summary>GeographicTypeGeoKey values: EPSG geographic coordinate system codes.</summary>
	public enum GeographicCoordinateSystemTypeCode : ushort
	{
		Undefined = 0,
		GCS_WGS_84 = 4326,
		UserDefined = 32767
	}

	/// <summary>Datum codes (EPSG).</summary>
	public enum DatumCode : ushort
	{
		Undefined = 0,
		Datum_WGS84 = 6326,
		UserDefined = 32767
	}

	/// <summary>Ellipsoid codes (EPSG).</summary>
	public enum EllipsoidCode : ushort
	{
		Undefined = 0,
		Ellipse_WGS_84 = 7030,
		UserDefined = 32767
	}

	/// <summary>Prime meridian codes (EPSG).</summary>
	public enum PrimeMeridianCode : ushort
	{
		Undefined = 0,
		PM_Greenwich = 8901,
		UserDefined = 32767
	}

	/// <summary>Vertical coordinate system codes (EPSG).</summary>
	public enum VerticalCoordinateSystemTypeCode : ushort
	{
		Undefined = 0,
		UserDefined = 32767
	}
}
