namespace TorveLin.Shapes
{
	#region Enumerations

	/// <summary>Defines the screen resolutions (in pixels) a tileset can be targeted to.</summary>
	public enum TargetResolutions
		: int
	{
		/// <summary>A smart phone screen.</summary>
		SmartPhone = 176,
		/// <summary>A portrait Pocket PC screen.</summary>
		PocketPCTall = 240,
		/// <summary>A square Pocket PC screen.</summary>
		PocketPCSquare = 240,
		/// <summary>A landscape Pocket PC screen.</summary>
		PocketPCWide = 320,
		/// <summary>A portrait VGA Pocket PC screen.</summary>
		PocketPCVGATall = 480,
		/// <summary>A square VGA Pocket PC screen.</summary>
		PocketPCVGASquare = 480,
		/// <summary>A landscape VGA Pocket PC screen.</summary>
		PocketPCVGAWide = 640,
		/// <summary>A small desktop screen.</summary>
		DesktopSmall = 640,
		/// <summary>A medium desktop screen.</summary>
		DesktopMedium = 800,
		/// <summary>A large desktop screen.</summary>
		DesktopLarge = 1024,
		/// <summary>A desktop screen 1280 pixels wide.</summary>
		DesktopExtraLarge1280 = 1280,
		/// <summary>A desktop screen 1360 pixels wide.</summary>
		DesktopExtraLarge1360 = 1360,
		/// <summary>A desktop screen 1400 pixels wide.</summary>
		DesktopExtraLarge1400 = 1400,
		/// <summary>A desktop screen 1440 pixels wide.</summary>
		DesktopExtraLarge1440 = 1440,
		/// <summary>A desktop screen 1600 pixels wide.</summary>
		DesktopExtraLarge1600 = 1600,
		/// <summary>A desktop screen 1680 pixels wide.</summary>
		DesktopExtraLarge1680 = 1680,
		/// <summary>A desktop screen 1776 pixels wide.</summary>
		DesktopExtraLarge1776 = 1776,
		/// <summary>A desktop screen 1920 pixels wide.</summary>
		DesktopExtraLarge1920 = 1920
	}

	/// <summary>Defines the sizes (in pixels) of a tile.</summary>
	public enum TileSizes
		: int
	{
		/// <summary>The smallest tile size.</summary>
		Minimum = 24,
		/// <summary>An extra small tile.</summary>
		ExtraSmall = 32,
		/// <summary>A small tile.</summary>
		Small = 64,
		/// <summary>A medium tile.</summary>
		Medium = 128,
		/// <summary>A large tile.</summary>
		Large = 256,
		/// <summary>An extra large tile.</summary>
		ExtraLarge = 512,
		/// <summary>The largest tile size.</summary>
		Maximum = 1024
	}

	#endregion
}
