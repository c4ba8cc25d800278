/*
 * Builds one fixed set of map drawing styles in the static constructor and hands them out through
 * read-only properties and fields. The constructor works in a fixed order: pens, solid brushes,
 * images from Resources, texture brushes and fonts come first. Then come the styles that combine
 * them, then the public defaults, then licence activation, and last the cap, join and dash
 * settings on the pens. Every accessor returns the same shared instance, so all callers that ask
 * for, say, Road get one object. The private fields are assigned only in the static constructor,
 * and nothing here rebuilds or resets them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin.Drawing;
using TorveLin.Shapes.Common;
using TorveLin.Shapes.Common.Properties;

namespace TorveLin.Drawing.Styles
{
  /// <summary>
  /// Static, so it cannot be instantiated; its state lives only in the static fields below. The
  /// runtime runs the static constructor the first time any member of the class is touched.
  /// </summary>
  public static class Styles
  {
    #region Private Members

    /// <summary>
    /// Raw stroke resources. Each is created once in the constructor and then combined into styles.
    /// Caps, joins or a dash pattern are set on some of them near the end of the constructor. Being
    /// private, they are changed only by that constructor.
    /// </summary>
    private static Pen _AirportTextOutlinePen;
    private static Pen _CityPen;
    private static Pen _CountryPen;
    private static Pen _CountyPen;
    private static Pen _DefaultPen;
    private static Pen _ForeignTerritoryPen;
    private static Pen _HighwayPen;
    private static Pen _HighwayOutlinePen;
    private static Pen _InterstatePen;
    private static Pen _InterstateOutlinePen;
    private static Pen _LakePen;
    private static Pen _NationalParkPen;
    private static Pen _OceanPen;
    private static Pen _RailroadPen;
    private static Pen _ReservationPen;
    private static Pen _RiverPen;
    private static Pen _RiverOutlinePen;
    private static Pen _RoadPen;
    private static Pen _RoadOutlinePen;
    private static Pen _SelectionPen;
    private static Pen _StatePen;
    private static Pen _TimeZonePen;
    private static Pen _TurnpikePen;
    private static Pen _TurnpikeOutlinePen;
    private static Pen _CityTextOutlinePen;
    private static Pen _TownTextOutlinePen;
    private static Pen _UrbanAreaPen;

    /// <summary>
    /// Fill and label brushes. Several reuse one colour at different alpha values; for example, the
    /// blue-grey 153, 179, 204 serves the lake fill, ocean fill and river labels, all at alpha 240.
    /// </summary>
    private static SolidBrush _AirportTextBrush;
    private static SolidBrush _CityBrush;
    private static SolidBrush _CityTextBrush;
    private static SolidBrush _CountyTextBrush;
    private static SolidBrush _CountryBrush;
    private static SolidBrush _CountryTextBrush;
    private static SolidBrush _DefaultBrush;
    private static SolidBrush _DefaultTextBrush;
    private static SolidBrush _HighwayTextBrush;
    private static SolidBrush _InterstateTextBrush;
    private static SolidBrush _LakeBrush;
    private static SolidBrush _NationalParkBrush;
    private static SolidBrush _LakeTextBrush;
    private static SolidBrush _NationalParkTextBrush;
    private static SolidBrush _OceanBrush;
    private static SolidBrush _RailroadTextBrush;
    private static SolidBrush _ReservationBrush;
    private static SolidBrush _ReservationTextBrush;
    private static SolidBrush _RiverTextBrush;
    private static SolidBrush _SelectionBrush;
    private static SolidBrush _StateTextBrush;
    private static SolidBrush _TimeZoneTextBrush;
    private static SolidBrush _TownTextBrush;
    private static SolidBrush _TownBrush;
    private static SolidBrush _UrbanAreaTextBrush;
    private static SolidBrush _UrbanAreaBrush;

    /// <summary>
    /// Icon pictures taken from the Resources class. Each field feeds one icon style built later in
    /// the constructor, so all of them must be set before the style block runs.
    /// </summary>
    private static Image _AirplaneBitmap;
    private static Image _AlarmBitmap;
    private static Image _AlertBitmap;
    private static Image _BuildingBitmap;
    private static Image _BusBitmap;
    private static Image _CarBitmap;
    private static Image _ChatBitmap;
    private static Image _DumpTruckBitmap;
    private static Image _FactoryBitmap;
    private static Image _HelicopterBitmap;
    private static Image _HighwayShieldBitmap;
    private static Image _HouseBitmap;
    private static Image _InterstateShieldBitmap;
    private static Image _LightBulbBitmap;
    private static Image _MagnifyingGlassBitmap;
    private static Image _PushpinBitmap;
    private static Image _RailcarBitmap;
    private static Image _StarBitmap;
    private static Image _SuccessBitmap;
    private static Image _TargetBitmap;
    private static Image _TaxiBitmap;
    private static Image _TurnpikeShieldBitmap;
    private static Image _TruckBitmap;

    /// <summary>
    /// Texture brushes built from resource pictures. Each is wrapped by one TextureStyle and
    /// exposed through the matching Texture property.
    /// </summary>
    private static TextureBrush _CropTextureBrush;
    private static TextureBrush _ForestTextureBrush;
    private static TextureBrush _GrassTextureBrush;
    private static TextureBrush _LandTextureBrush;
    private static TextureBrush _WaterTextureBrush;

    /// <summary>
    /// Label fonts, all of one family, differing in size and style. Sizes run from 0.35 for highway
    /// labels to 72 for country and state names. Lake, river, national park and reservation labels
    /// are italic, and the interstate label is bold.
    /// </summary>
    private static Font _AirportTextFont;
    private static Font _CityTextFont;
    private static Font _CountyTextFont;
    private static Font _CountryTextFont;
    private static Font _DefaultTextFont;
    private static Font _HighwayTextFont;
    private static Font _InterstateTextFont;
    private static Font _LakeTextFont;
    private static Font _NationalParkTextFont;
    private static Font _RailroadTextFont;
    private static Font _ReservationTextFont;
    private static Font _RiverTextFont;
    private static Font _StateTextFont;
    private static Font _TimeZoneTextFont;
    private static Font _TownTextFont;
    private static Font _UrbanAreaTextFont;

    /// <summary>
    /// Built as OutlinedTextStyle, so these labels get an outline pen around the glyphs in addition
    /// to the fill brush.
    /// </summary>
    private static TextStyle _AirportText;
    private static TextStyle _CityText;
    private static TextStyle _TownText;

    /// <summary>
    /// Composed styles handed out by the properties. Each field's declared type matches what its
    /// property exposes: OutlinedStyle for the four road kinds, ImageStyle for the three shields,
    /// TextStyle for labels and Style for the rest, even where the object built is more specific.
    /// </summary>
    private static Style _Airplane;
    private static Style _Alarm;
    private static Style _Alert;
    private static Style _Building;
    private static Style _Bus;
    private static Style _Car;
    private static Style _Chat;
    private static Style _City;
    private static Style _County;
    private static TextStyle _CountyText;
    private static Style _Country;
    private static TextStyle _CountryText;
    private static Style _DumpTruck;
    private static Style _Factory;
    private static Style _ForeignTerritory;
    private static Style _Helicopter;
    private static OutlinedStyle _Highway;
    private static TextStyle _HighwayText;
    private static ImageStyle _HighwayShield;
    private static Style _House;
    private static OutlinedStyle _Interstate;
    private static TextStyle _InterstateText;
    private static ImageStyle _InterstateShield;
    private static Style _Lake;
    private static TextStyle _LakeText;
    private static Style _LightBulb;
    private static Style _MagnifyingGlass;
    private static Style _NationalPark;
    private static TextStyle _NationalParkText;
    private static Style _Ocean;
    private static Style _Pushpin;
    private static Style _Railcar;
    private static Style _Railroad;
    private static TextStyle _RailroadText;
    private static Style _Reservation;
    private static TextStyle _ReservationText;
    private static Style _River;
    private static TextStyle _RiverText;
    private static OutlinedStyle _Road;
    private static Style _Selection;
    private static Style _Star;
    private static Style _State;
    private static TextStyle _StateText;
    private static Style _Success;
    private static Style _Target;
    private static Style _Taxi;
    private static Style _Town;
    private static Style _TimeZone;
    private static TextStyle _TimeZoneText;
    private static Style _Truck;
    private static OutlinedStyle _Turnpike;
    private static ImageStyle _TurnpikeShield;
    private static Style _UrbanArea;
    private static TextStyle _UrbanAreaText;
    private static Style _WaterTexture;
    private static Style _CropTexture;
    private static Style _ForestTexture;
    private static Style _GrassTexture;
    private static Style _LandTexture;

    #endregion

    #region Style Accessors

    /// <summary>
    /// Public readonly fields rather than properties. C# lets the static constructor assign them,
    /// and once it finishes they cannot be reassigned. Default pairs the default pen and brush,
    /// DefaultLine only strokes, and DefaultText labels in blue.
    /// </summary>
    public static readonly NullStyle Empty;
    public static readonly OutlinedFilledStyle Default;
    public static readonly OutlinedStyle DefaultLine;
    public static readonly TextStyle DefaultText;

    /// <summary>
    /// Like every accessor below, returns the shared instance built in the static constructor. No
    /// object is created per call, so two callers get the same reference.
    /// </summary>
    public static Style Car
    {
      get
      {
        return _Car;
      }
    }
    public static Style Bus
    {
      get
      {
        return _Bus;
      }
    }
    public static Style Taxi
    {
      get
      {
        return _Taxi;
      }
    }
    public static Style DumpTruck
    {
      get
      {
        return _DumpTruck;
      }
    }
    public static Style Helicopter
    {
      get
      {
        return _Helicopter;
      }
    }
    /// <summary>
    /// Typed as ImageStyle rather than Style, so callers can pass it where an ImageStyle is
    /// required without a cast.
    /// </summary>
    public static ImageStyle HighwayShield
    {
      get
      {
        return _HighwayShield;
      }
    }
    public static ImageStyle InterstateShield
    {
      get
      {
        return _InterstateShield;
      }
    }
    public static ImageStyle TurnpikeShield
    {
      get
      {
        return _TurnpikeShield;
      }
    }

    /// <summary>
    /// Fills in red at alpha 200 (about 78% opacity) inside a 3-wide black border at the same
    /// alpha. Its label, CityText, is an outlined text style aligned Right.
    /// </summary>
    public static Style City
    {
      get
      {
        return _City;
      }
    }
    public static TextStyle CityText
    {
      get
      {
        return _CityText;
      }
    }
    public static Style Ocean
    {
      get
      {
        return _Ocean;
      }
    }
    public static Style Lake
    {
      get
      {
        return _Lake;
      }
    }
    public static TextStyle LakeText
    {
      get
      {
        return _LakeText;
      }
    }
    public static Style River
    {
      get
      {
        return _River;
      }
    }
    public static TextStyle RiverText
    {
      get
      {
        return _RiverText;
      }
    }
    /// <summary>
    /// Drawn with a 6-wide dark violet pen at alpha 24, about 9% opacity, so the wide band stays
    /// faint. Its label style is the only one aligned BottomLeft.
    /// </summary>
    public static Style TimeZone
    {
      get
      {
        return _TimeZone;
      }
    }
    public static TextStyle TimeZoneText
    {
      get
      {
        return _TimeZoneText;
      }
    }
    public static Style Town
    {
      get
      {
        return _Town;
      }
    }
    public static TextStyle TownText
    {
      get
      {
        return _TownText;
      }
    }
    public static Style UrbanArea
    {
      get
      {
        return _UrbanArea;
      }
    }
    public static TextStyle UrbanAreaText
    {
      get
      {
        return _UrbanAreaText;
      }
    }

    /// <summary>
    /// Texture styles are built from a texture brush alone; unlike the outlined area styles, no pen
    /// is passed to them.
    /// </summary>
    public static Style LandTexture
    {
      get
      {
        return _LandTexture;
      }
    }
    public static Style CropTexture
    {
      get
      {
        return _CropTexture;
      }
    }
    public static Style ForestTexture
    {
      get
      {
        return _ForestTexture;
      }
    }
    public static Style GrassTexture
    {
      get
      {
        return _GrassTexture;
      }
    }
    public static Style WaterTexture
    {
      get
      {
        return _WaterTexture;
      }
    }

    public static Style Country
    {
      get
      {
        return _Country;
      }
    }
    public static TextStyle CountryText
    {
      get
      {
        return _CountryText;
      }
    }
    /// <summary>
    /// Road, Highway, Interstate and Turnpike each combine a wider outline pen with a narrower
    /// inner pen; the width pairs are traced in the constructor.
    /// </summary>
    public static OutlinedStyle Road
    {
      get
      {
        return _Road;
      }
    }
    public static OutlinedStyle Highway
    {
      get
      {
        return _Highway;
      }
    }
    public static TextStyle HighwayText
    {
      get
      {
        return _HighwayText;
      }
    }
    public static Style Railroad
    {
      get
      {
        return _Railroad;
      }
    }
    public static TextStyle RailroadText
    {
      get
      {
        return _RailroadText;
      }
    }
    public static Style Railcar
    {
      get
      {
        return _Railcar;
      }
    }
    public static Style State
    {
      get
      {
        return _State;
      }
    }
    public static TextStyle StateText
    {
      get
      {
        return _StateText;
      }
    }
    public static Style ForeignTerritory
    {
      get
      {
        return _ForeignTerritory;
      }
    }
    /// <summary>
    /// Returns the same _State instance as State, so provinces and states are drawn with identical
    /// borders.
    /// </summary>
    public static Style Province
    {
      get
      {
        return _State;
      }
    }
    public static Style County
    {
      get
      {
        return _County;
      }
    }
    public static TextStyle CountyText
    {
      get
      {
        return _CountyText;
      }
    }
    public static OutlinedStyle Interstate
    {
      get
      {
        return _Interstate;
      }
    }
    public static TextStyle InterstateText
    {
      get
      {
        return _InterstateText;
      }
    }
    public static OutlinedStyle Turnpike
    {
      get
      {
        return _Turnpike;
      }
    }

    /// <summary>
    /// Pairs with AirportText, a right-aligned outlined label in dark blue at alpha 128 with a
    /// white outline at alpha 180.
    /// </summary>
    public static Style Airplane
    {
      get
      {
        return _Airplane;
      }
    }
    public static TextStyle AirportText
    {
      get
      {
        return _AirportText;
      }
    }
    public static Style Alarm
    {
      get
      {
        return _Alarm;
      }
    }
    public static Style Alert
    {
      get
      {
        return _Alert;
      }
    }
    public static Style Building
    {
      get
      {
        return _Building;
      }
    }
    public static Style Chat
    {
      get
      {
        return _Chat;
      }
    }
    public static Style House
    {
      get
      {
        return _House;
      }
    }
    public static Style LightBulb
    {
      get
      {
        return _LightBulb;
      }
    }
    public static Style MagnifyingGlass
    {
      get
      {
        return _MagnifyingGlass;
      }
    }
    public static Style Success
    {
      get
      {
        return _Success;
      }
    }
    public static Style Factory
    {
      get
      {
        return _Factory;
      }
    }
    public static Style NationalPark
    {
      get
      {
        return _NationalPark;
      }
    }
    public static TextStyle NationalParkText
    {
      get
      {
        return _NationalParkText;
      }
    }
    public static Style Reservation
    {
      get
      {
        return _Reservation;
      }
    }
    public static TextStyle ReservationText
    {
      get
      {
        return _ReservationText;
      }
    }
    public static Style Truck
    {
      get
      {
        return _Truck;
      }
    }
    public static Style Pushpin
    {
      get
      {
        return _Pushpin;
      }
    }
    public static Style Star
    {
      get
      {
        return _Star;
      }
    }
    public static Style Target
    {
      get
      {
        return _Target;
      }
    }

    /// <summary>
    /// Fills with black at alpha 32, about 13% opacity, inside a solid white 1.5-wide border, so
    /// the selected shape still shows through the fill.
    /// </summary>
    public static Style Selection
    {
      get
      {
        return _Selection;
      }
    }

    #endregion

    #region Static Constructor

    /// <summary>
    /// Runs exactly once, before the first access to any static member; the runtime guarantees a
    /// single run even when several threads touch the class. If any step throws, including the
    /// licence call, every later use of Styles throws TypeInitializationException. Each style
    /// constructor receives pens, brushes, fonts and images that must already exist, so the
    /// resource blocks must stay ahead of the style block.
    /// </summary>
    static Styles()
    {
      // Pen
      _AirportTextOutlinePen = DisposalManager.Pen(Color.FromArgb(+180, Color.White), +1.2f);
      // Color.FromArgb(alpha, color) keeps the named colour's red, green and blue and swaps in the
      // alpha. So FromArgb(200, Color.Black) is black at about 78% opacity; the four-argument form
      // gives alpha, red, green and blue directly.
      _CityPen = DisposalManager.Pen(Color.FromArgb(+200, Color.Black), +3);
      _CountryPen = DisposalManager.Pen(Color.FromArgb(+32, Color.Black), +0.7f);
      // Alpha 11 of 255 is about 4% opacity, the faintest pen here.
      _CountyPen = DisposalManager.Pen(Color.FromArgb(11, Color.DarkGreen), +1.1f);
      _DefaultPen = DisposalManager.Pen(Color.Black, +0.1f);
      _ForeignTerritoryPen = DisposalManager.Pen(Color.FromArgb(+16, Color.LightGray), +0.3f);
      // Highway inner pen is 0.3 wide inside a 0.5 outline. When both stroke the same path, 0.1 of
      // the outline shows on each side of the inner line.
      _HighwayPen = DisposalManager.Pen(Color.FromArgb(240, 240, 250, 115), +0.3f);
      _HighwayOutlinePen = DisposalManager.Pen(Color.FromArgb(+64, Color.Black), +0.5f);
      // Interstate uses 0.4 inside 0.6, again a 0.1 margin per side, with a half-opaque black
      // outline at alpha 128.
      _InterstatePen = DisposalManager.Pen(Color.FromArgb(240, 242, 191, 36), +0.4f);
      _InterstateOutlinePen = DisposalManager.Pen(Color.FromArgb(+128, Color.Black), +0.6f);
      // Lake, ocean and river pens share the blue-grey 153, 179, 204 and vary only alpha and
      // width. Here it is alpha 120 at 0.35 wide; the ocean pen is alpha 128 at 1 wide, and the
      // river inner pen is alpha 240 at 0.3 wide.
      _LakePen = DisposalManager.Pen(Color.FromArgb(120, 153, 179, 204), +0.35f);
      _NationalParkPen = DisposalManager.Pen(Color.FromArgb(32, Color.DarkGreen), +0.7f);
      _OceanPen = DisposalManager.Pen(Color.FromArgb(128, 153, 179, 204), 1);
      // Black at alpha 32 and only 0.1 wide; this pen receives a dash pattern at the end of the
      // constructor.
      _RailroadPen = DisposalManager.Pen(Color.FromArgb(+32, 0, 0, 0), +0.1f);
      _ReservationPen = DisposalManager.Pen(Color.FromArgb(+82, Color.Salmon), +0.1f);
      _RiverPen = DisposalManager.Pen(Color.FromArgb(240, 153, 179, 204), +0.3f);
      // The river outline is 0.7 wide around a 0.3 inner line, a 0.2 margin per side. At alpha 120
      // it is lighter than the inner line at 240.
      _RiverOutlinePen = DisposalManager.Pen(Color.FromArgb(120, 153, 179, 204), +0.7f);
      // Road pens are the thinnest: 0.01 inner and 0.02 outline, leaving 0.005 of outline per
      // side.
      _RoadPen = DisposalManager.Pen(Color.FromArgb(200, Color.White), +0.01f);
      _RoadOutlinePen = DisposalManager.Pen(Color.FromArgb(+64, 171, 158, 137), +0.02f);
      _SelectionPen = DisposalManager.Pen(Color.White, +1.5f);
      // State border is 4.5 wide at alpha 20, about 8% opacity; Province returns the style built
      // from this pen.
      _StatePen = DisposalManager.Pen(Color.FromArgb(20, Color.Black), +4.5f);
      _TimeZonePen = DisposalManager.Pen(Color.FromArgb(+24, Color.DarkViolet), +6);
      // Same widths and outline as Interstate, 0.4 inside 0.6; the two differ only in the inner
      // colour.
      _TurnpikePen = DisposalManager.Pen(Color.FromArgb(240, 121, 220, 111), +0.4f);
      _TurnpikeOutlinePen = DisposalManager.Pen(Color.FromArgb(+128, Color.Black), +0.6f);
      // Text outline pens for city and town labels, both 1.75 wide in white: city at alpha 200 and
      // town at 180. Both get bevel joins at the end of the constructor.
      _CityTextOutlinePen = DisposalManager.Pen(Color.FromArgb(+200, Color.White), +1.75f);
      _TownTextOutlinePen = DisposalManager.Pen(Color.FromArgb(+180, Color.White), +1.75f);
      _UrbanAreaPen = DisposalManager.Pen(Color.FromArgb(+32, Color.Gray), +0.1f);

      // Brush
      _AirportTextBrush = DisposalManager.SolidBrush(Color.FromArgb(128, Color.DarkBlue));
      // City fill is red at alpha 200. Town, built from _TownBrush further down, is a fill-only
      // style in black at alpha 180.
      _CityBrush = DisposalManager.SolidBrush(Color.FromArgb(200, Color.Red));
      _CityTextBrush = DisposalManager.SolidBrush(Color.FromArgb(230, Color.Black));
      // Country fill is given as alpha 220 with RGB 242, 239, 233, about 86% opacity.
      _CountryBrush = DisposalManager.SolidBrush(Color.FromArgb(220, 242, 239, 233));
      _CountryTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+128, Color.DarkGray));
      _CountyTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+100, Color.DarkGray));
      _DefaultBrush = DisposalManager.SolidBrush(Color.LightGray);
      // Default text is fully opaque blue. Every map label brush here uses an alpha below 255.
      _DefaultTextBrush = DisposalManager.SolidBrush(Color.Blue);
      _HighwayTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+200, Color.Black));
      // Interstate labels are white at alpha 200, while highway labels are black at the same
      // alpha.
      _InterstateTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+200, Color.White));
      _LakeBrush = DisposalManager.SolidBrush(Color.FromArgb(240, 153, 179, 204));
      _NationalParkBrush = DisposalManager.SolidBrush(Color.FromArgb(+32, Color.DarkGreen));
      _LakeTextBrush = DisposalManager.SolidBrush(Color.FromArgb(240, Color.Navy));
      _NationalParkTextBrush = DisposalManager.SolidBrush(Color.FromArgb(128, Color.DarkGreen));
      _OceanBrush = DisposalManager.SolidBrush(Color.FromArgb(240, 153, 179, 204));
      // Railroad label brush is black at alpha 16, about 6% opacity.
      _RailroadTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+16, Color.Black));
      // Reservation fill at alpha 8 is about 3% opacity; its label brush uses the same colour at
      // alpha 104, about 41%.
      _ReservationBrush = DisposalManager.SolidBrush(Color.FromArgb(+8, Color.DarkSalmon));
      _ReservationTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+104, Color.DarkSalmon));
      _RiverTextBrush = DisposalManager.SolidBrush(Color.FromArgb(240, 153, 179, 204));
      _SelectionBrush = DisposalManager.SolidBrush(Color.FromArgb(+32, Color.Black));
      // State labels are black at alpha 10, about 4% opacity, and are paired with the size-72
      // font.
      _StateTextBrush = DisposalManager.SolidBrush(Color.FromArgb(10, Color.Black));
      _TimeZoneTextBrush = DisposalManager.SolidBrush(Color.FromArgb(+32, Color.DarkViolet));
      _TownTextBrush = DisposalManager.SolidBrush(Color.FromArgb(128, Color.Black));
      _TownBrush = DisposalManager.SolidBrush(Color.FromArgb(180, Color.Black));
      _UrbanAreaTextBrush = DisposalManager.SolidBrush(Color.FromArgb(128, Color.DarkGray));
      // Urban area fill is white at alpha 120, about 47%, edged by the 0.1-wide gray pen at alpha
      // 32.
      _UrbanAreaBrush = DisposalManager.SolidBrush(Color.FromArgb(+120, Color.White));

      // Bitmap
      _AirplaneBitmap = DisposalManager.Image(Resources.Airplane);
      // Icon pictures come from the Resources class and are passed through DisposalManager.Image.
      // Their order within this block does not matter, but all must be set before the style block
      // uses them.
      _AlarmBitmap = DisposalManager.Image(Resources.Alarm);
      _AlertBitmap = DisposalManager.Image(Resources.Alert);
      _BuildingBitmap = DisposalManager.Image(Resources.Building);
      _BusBitmap = DisposalManager.Image(Resources.Bus);
      _CarBitmap = DisposalManager.Image(Resources.Car);
      _ChatBitmap = DisposalManager.Image(Resources.Chat);
      _DumpTruckBitmap = DisposalManager.Image(Resources.DumpTruck);
      _FactoryBitmap = DisposalManager.Image(Resources.Factory);
      _HelicopterBitmap = DisposalManager.Image(Resources.Helicopter);
      _HighwayShieldBitmap = Resources.HighwayShield;
      _HouseBitmap = DisposalManager.Image(Resources.House);
      _InterstateShieldBitmap = Resources.InterstateShield;
      _LightBulbBitmap = DisposalManager.Image(Resources.LightBulb);
      _MagnifyingGlassBitmap = DisposalManager.Image(Resources.MagnifyingGlass);
      _PushpinBitmap = DisposalManager.Image(Resources.Pushpin);
      _RailcarBitmap = DisposalManager.Image(Resources.Railcar);
      _StarBitmap = DisposalManager.Image(Resources.Star);
      _SuccessBitmap = DisposalManager.Image(Resources.Success);
      _TargetBitmap = DisposalManager.Image(Resources.Target);
      _TaxiBitmap = DisposalManager.Image(Resources.Taxi);
      _TurnpikeShieldBitmap = Resources.InterstateShield;
      _TruckBitmap = DisposalManager.Image(Resources.Truck);

      // Texture
      _CropTextureBrush = DisposalManager.TextureBrush(Resources.CropTexture);
      // Built through DisposalManager.TextureBrush from resource pictures; a GDI+ texture brush
      // tiles its picture across the filled area by default.
      _ForestTextureBrush = DisposalManager.TextureBrush(Resources.ForestTexture);
      _GrassTextureBrush = DisposalManager.TextureBrush(Resources.GrassTexture);
      _LandTextureBrush = DisposalManager.TextureBrush(Resources.LandTexture);
      _WaterTextureBrush = DisposalManager.TextureBrush(Resources.WaterTexture);

      // Font
      _AirportTextFont = DisposalManager.Font("Segoe UI", +3, FontStyle.Regular);
      // City labels at 4.2 are larger than town labels at 1.2, and both are drawn with outline
      // pens through the OutlinedTextStyle objects below.
      _CityTextFont = DisposalManager.Font("Segoe UI", +4.2f, FontStyle.Regular);
      _CountryTextFont = DisposalManager.Font("Segoe UI", +72, FontStyle.Regular);
      _CountyTextFont = DisposalManager.Font("Segoe UI", +4, FontStyle.Regular);
      _DefaultTextFont = DisposalManager.Font("Segoe UI", +8, FontStyle.Regular);
      // Highway and interstate labels, at 0.35 and 0.6, are the smallest fonts here, in line with
      // the sub-1 widths of the road pens.
      _HighwayTextFont = DisposalManager.Font("Segoe UI", +0.35f, FontStyle.Regular);
      _InterstateTextFont = DisposalManager.Font("Segoe UI", +0.6f, FontStyle.Bold);
      _LakeTextFont = DisposalManager.Font("Segoe UI", +5, FontStyle.Italic);
      _NationalParkTextFont = DisposalManager.Font("Segoe UI", +10, FontStyle.Italic);
      _RailroadTextFont = DisposalManager.Font("Segoe UI", +1.2f, FontStyle.Regular);
      _ReservationTextFont = DisposalManager.Font("Segoe UI", +10, FontStyle.Italic);
      _RiverTextFont = DisposalManager.Font("Segoe UI", +2, FontStyle.Italic);
      _StateTextFont = DisposalManager.Font("Segoe UI", +72, FontStyle.Regular);
      _TimeZoneTextFont = DisposalManager.Font("Segoe UI", +12, FontStyle.Regular);
      _TownTextFont = DisposalManager.Font("Segoe UI", +1.2f, FontStyle.Regular);
      _UrbanAreaTextFont = DisposalManager.Font("Segoe UI", +6, FontStyle.Regular);

      // Other...
      _AirportText = new OutlinedTextStyle(_AirportTextFont, _AirportTextBrush, _AirportTextOutlinePen, LabelAlignment.MiddleRight, LabelAlignmentPrecision.High);
      // City and airport labels align Right and town labels TopLeft, all with Exact precision. The
      // outline pen is passed next to the fill brush, so each glyph gets a white outline.
      _CityText = new OutlinedTextStyle(_CityTextFont, _CityTextBrush, _CityTextOutlinePen, LabelAlignment.MiddleRight, LabelAlignmentPrecision.High);
      _TownText = new OutlinedTextStyle(_TownTextFont, _TownTextBrush, _TownTextOutlinePen, LabelAlignment.TopLeft, LabelAlignmentPrecision.High);

      // Styles
      _Airplane = new ProtectedImageStyle(_AirplaneBitmap);
      // Most icons become ProtectedImageStyle. The bus, car, dump truck, helicopter, taxi and
      // truck icons become ScaledImageStyle instead.
      _Alarm = new ProtectedImageStyle(_AlarmBitmap);
      _Alert = new ProtectedImageStyle(_AlertBitmap);
      _Building = new ProtectedImageStyle(_BuildingBitmap);
      _Bus = new ScaledImageStyle(_BusBitmap);
      _Car = new ScaledImageStyle(_CarBitmap);
      _Chat = new ProtectedImageStyle(_ChatBitmap);
      // OutlinedFilledStyle takes the border pen first and the fill brush second. City, Country,
      // Lake, NationalPark, Ocean, Reservation, Selection, UrbanArea and Default are built this
      // way.
      _City = new OutlinedFilledStyle(_CityPen, _CityBrush);
      // County, ForeignTerritory, Railroad, State, TimeZone and DefaultLine are OutlinedStyle
      // objects built from a single pen.
      _County = new OutlinedStyle(_CountyPen);
      _CountyText = new TextStyle(_CountyTextFont, _CountyTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _Country = new OutlinedFilledStyle(_CountryPen, _CountryBrush);
      _CountryText = new TextStyle(_CountryTextFont, _CountryTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _DumpTruck = new ScaledImageStyle(_DumpTruckBitmap);
      _Factory = new ProtectedImageStyle(_FactoryBitmap);
      _ForeignTerritory = new OutlinedStyle(_ForeignTerritoryPen);
      _Helicopter = new ScaledImageStyle(_HelicopterBitmap);
      // OutlinedLineStyle takes the outline pen first and the inner pen second. Highway,
      // Interstate, River, Road and Turnpike are built this way, though River is exposed only as
      // Style.
      _Highway = new OutlinedLineStyle(_HighwayOutlinePen, _HighwayPen);
      _HighwayText = new TextStyle(_HighwayTextFont, _HighwayTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _HighwayShield = new ProtectedImageStyle(_HighwayShieldBitmap);
      _House = new ProtectedImageStyle(_HouseBitmap);
      _Interstate = new OutlinedLineStyle(_InterstateOutlinePen, _InterstatePen);
      _InterstateText = new TextStyle(_InterstateTextFont, _InterstateTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _InterstateShield = new ProtectedImageStyle(_InterstateShieldBitmap);
      _Lake = new OutlinedFilledStyle(_LakePen, _LakeBrush);
      _LakeText = new TextStyle(_LakeTextFont, _LakeTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _LightBulb = new ProtectedImageStyle(_LightBulbBitmap);
      _MagnifyingGlass = new ProtectedImageStyle(_MagnifyingGlassBitmap);
      _NationalPark = new OutlinedFilledStyle(_NationalParkPen, _NationalParkBrush);
      _NationalParkText = new TextStyle(_NationalParkTextFont, _NationalParkTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _Ocean = new OutlinedFilledStyle(_OceanPen, _OceanBrush);
      _Pushpin = new ProtectedImageStyle(_PushpinBitmap);
      _Railcar = new ProtectedImageStyle(_RailcarBitmap);
      _Railroad = new OutlinedStyle(_RailroadPen);
      _RailroadText = new TextStyle(_RailroadTextFont, _RailroadTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _Reservation = new OutlinedFilledStyle(_ReservationPen, _ReservationBrush);
      _ReservationText = new TextStyle(_ReservationTextFont, _ReservationTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _River = new OutlinedLineStyle(_RiverOutlinePen, _RiverPen);
      _RiverText = new TextStyle(_RiverTextFont, _RiverTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _Road = new OutlinedLineStyle(_RoadOutlinePen, _RoadPen);
      _Selection = new OutlinedFilledStyle(_SelectionPen, _SelectionBrush);
      _Star = new ProtectedImageStyle(_StarBitmap);
      _State = new OutlinedStyle(_StatePen);
      _StateText = new TextStyle(_StateTextFont, _StateTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _Success = new ProtectedImageStyle(_SuccessBitmap);
      _Target = new ProtectedImageStyle(_TargetBitmap);
      _Taxi = new ScaledImageStyle(_TaxiBitmap);
      // The only FilledStyle here, built from a brush alone with no border pen.
      _Town = new FilledStyle(_TownBrush);
      _TimeZone = new OutlinedStyle(_TimeZonePen);
      // Time zone labels align BottomLeft; every other plain TextStyle built here aligns Center.
      _TimeZoneText = new TextStyle(_TimeZoneTextFont, _TimeZoneTextBrush, LabelAlignment.BottomLeft, LabelAlignmentPrecision.High);
      _Truck = new ScaledImageStyle(_TruckBitmap);
      _Turnpike = new OutlinedLineStyle(_TurnpikeOutlinePen, _TurnpikePen);
      _TurnpikeShield = new ProtectedImageStyle(_TurnpikeShieldBitmap);
      _UrbanArea = new OutlinedFilledStyle(_UrbanAreaPen, _UrbanAreaBrush);
      _UrbanAreaText = new TextStyle(_UrbanAreaTextFont, _UrbanAreaTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);
      _WaterTexture = new TextureStyle(_WaterTextureBrush);
      _CropTexture = new TextureStyle(_CropTextureBrush);
      _ForestTexture = new TextureStyle(_ForestTextureBrush);
      _GrassTexture = new TextureStyle(_GrassTextureBrush);
      _LandTexture = new TextureStyle(_LandTextureBrush);

      // Result...
      Empty = NullStyle.Empty;

      // Default and DefaultLine share the one _DefaultPen object, black at 0.1 width; Default adds
      // the light grey fill.
      Default = new OutlinedFilledStyle(_DefaultPen, _DefaultBrush);
      DefaultLine = new OutlinedStyle(_DefaultPen);
      DefaultText = new TextStyle(_DefaultTextFont, _DefaultTextBrush, LabelAlignment.MiddleCenter, LabelAlignmentPrecision.High);

      // Licence activation runs inside the static constructor, so the first touch of any Styles
      // member, even reading Empty, triggers it. It runs after every style exists and before the
      // pen settings below.
      LicenseRoot.Activate();

      // Miscellaneous...
      _CityTextOutlinePen.LineJoin = LineJoin.Bevel;
      // The settings in this block are made on the pen objects after the styles were constructed
      // from them. Bevel joins cut sharp corners off flat instead of extending them to a point,
      // which keeps the 1.75-wide text outlines close to the glyph corners.
      _TownTextOutlinePen.LineJoin = LineJoin.Bevel;

      _LakePen.StartCap = LineCap.NoAnchor;
      _LakePen.EndCap = LineCap.NoAnchor;
      _LakePen.EndCap = LineCap.Round;

      // River inner and outline pens both get round joins and caps. A round cap reaches half the
      // pen width past the endpoint: 0.35 for the outline and 0.15 for the inner line, so 0.2 of
      // outline rings each end.
      _RiverPen.LineJoin = LineJoin.Round;
      _RiverPen.StartCap = LineCap.Round;
      _RiverPen.EndCap = LineCap.Round;
      _RiverOutlinePen.LineJoin = LineJoin.Round;
      _RiverOutlinePen.StartCap = LineCap.Round;
      _RiverOutlinePen.EndCap = LineCap.Round;

      // Border pens from here on use NoAnchor at both ends and differ mainly in their join. Round
      // joins on these outlines turn corners smoothly.
      _CountryPen.StartCap = LineCap.NoAnchor;
      _CountryPen.EndCap = LineCap.NoAnchor;
      _CountryPen.LineJoin = LineJoin.Round;

      _ForeignTerritoryPen.StartCap = LineCap.NoAnchor;
      _ForeignTerritoryPen.EndCap = LineCap.NoAnchor;
      _ForeignTerritoryPen.LineJoin = LineJoin.Round;

      // Highway, interstate and road pens, inner and outline alike, get round caps and joins. For
      // highway, the 0.5 outline cap reaches 0.25 past the endpoint and the 0.3 inner cap 0.15,
      // leaving 0.1 of outline around each end.
      _HighwayPen.StartCap = LineCap.Round;
      _HighwayPen.EndCap = LineCap.Round;
      _HighwayPen.LineJoin = LineJoin.Round;
      _HighwayOutlinePen.StartCap = LineCap.Round;
      _HighwayOutlinePen.EndCap = LineCap.Round;
      _HighwayOutlinePen.LineJoin = LineJoin.Round;

      _InterstatePen.StartCap = LineCap.Round;
      _InterstatePen.EndCap = LineCap.Round;
      _InterstatePen.LineJoin = LineJoin.Round;
      _InterstateOutlinePen.StartCap = LineCap.Round;
      _InterstateOutlinePen.EndCap = LineCap.Round;
      _InterstateOutlinePen.LineJoin = LineJoin.Round;

      _RoadPen.StartCap = LineCap.Round;
      _RoadPen.EndCap = LineCap.Round;
      _RoadPen.LineJoin = LineJoin.Round;
      _RoadOutlinePen.StartCap = LineCap.Round;
      _RoadOutlinePen.EndCap = LineCap.Round;
      _RoadOutlinePen.LineJoin = LineJoin.Round;

      // GDI+ scales dash lengths by pen width, so {4, 2} on this 0.1-wide pen gives dashes of 0.4
      // and gaps of 0.2. The Miter join keeps the track's corners sharp.
      _RailroadPen.DashPattern = new float[] { 4, 2 };
      _RailroadPen.StartCap = LineCap.NoAnchor;
      _RailroadPen.EndCap = LineCap.NoAnchor;
      _RailroadPen.LineJoin = LineJoin.Miter;

      // The 4.5-wide state pen gets round joins, so its thick band bends without pointed corners.
      _StatePen.StartCap = LineCap.NoAnchor;
      _StatePen.EndCap = LineCap.NoAnchor;
      _StatePen.LineJoin = LineJoin.Round;

      _CountyPen.StartCap = LineCap.NoAnchor;
      _CountyPen.EndCap = LineCap.NoAnchor;
      _CountyPen.LineJoin = LineJoin.Round;

      _TimeZonePen.StartCap = LineCap.NoAnchor;
      _TimeZonePen.EndCap = LineCap.NoAnchor;
      // MiterClipped joins draw miters but clip any spike that passes the pen's miter limit,
      // instead of switching that corner to a bevel.
      _TimeZonePen.LineJoin = LineJoin.MiterClipped;

      _NationalParkPen.StartCap = LineCap.NoAnchor;
      _NationalParkPen.EndCap = LineCap.NoAnchor;
      _NationalParkPen.LineJoin = LineJoin.MiterClipped;

      _ReservationPen.StartCap = LineCap.NoAnchor;
      _ReservationPen.EndCap = LineCap.NoAnchor;
      _ReservationPen.LineJoin = LineJoin.Round;

      _UrbanAreaPen.StartCap = LineCap.NoAnchor;
      _UrbanAreaPen.EndCap = LineCap.NoAnchor;
      _UrbanAreaPen.LineJoin = LineJoin.MiterClipped;
    }
    #endregion
  }
}
