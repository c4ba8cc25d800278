/*
 * Builds one fixed set of drawing objects for map layers and hands them out through static
 * members. Pens, brushes, images and fonts are created first, then combined into text, outlined,
 * filled, line and image styles, and each public property returns one of these prebuilt objects.
 * All of it lives in static fields whose initializers run once, in the order they are written, the
 * first time any member of Styles is touched. After that the static constructor activates the
 * licence. Nothing is built per call, so every reader of a property gets the same shared instance.
 */
using TorveLin.Shapes.Common;
using TorveLin.Shapes.Common.Properties;
using TorveLin;
using TorveLin.Drawing;
using System;
using System.Drawing;

namespace TorveLin.Drawing.Styles {
    /// <summary>
    /// Has no per-instance state and every member is static, so the whole catalog exists once per
    /// application domain and is built in a single pass of type initialization.
    /// </summary>
    public static class Styles {
        #region Fields
        /// <summary>
        /// Static field initializers run top to bottom, so each pen, brush, image and font here
        /// must stay above every style that takes it. Moving a style above its ingredient would
        /// hand that style a null reference instead of the object.
        /// </summary>
        static Pen _AirportTextOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(180, Color.White), 1.2f);
        static Pen _CityPen = DisposalManager.Pen(GraphicsContext.FromArgb(200, Color.Black), 3);
        static SolidBrush _AirportTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(128, Color.DarkBlue));
        static SolidBrush _CityBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(200, Color.Red));
        static SolidBrush _CityTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(230, Color.Black));
        static Pen _CityTextOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(200, Color.White), 1.75f);
        static Pen _CountyPen = DisposalManager.Pen(GraphicsContext.FromArgb(11, Color.DarkGreen), 1.1f);
        static SolidBrush _CountyTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(100, Color.DarkGray));
        static Pen _CountryPen = DisposalManager.Pen(GraphicsContext.FromArgb(32, Color.Black), 0.7f);
        /// <summary>
        /// The country fill uses the four-number form of FromArgb, where most entries pass one
        /// number and a named Color. Both forms feed the same SolidBrush factory.
        /// </summary>
        static SolidBrush _CountryBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(220, 242, 239, 233));
        static SolidBrush _CountryTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(128, Color.DarkGray));
        /// <summary>
        /// _DefaultPen is shared by Default and DefaultLine, so both public styles stroke with this
        /// one Pen object.
        /// </summary>
        static Pen _DefaultPen = DisposalManager.Pen(Color.Black, 0.1f);
        static SolidBrush _DefaultBrush = DisposalManager.SolidBrush(Color.LightGray);
        static SolidBrush _DefaultTextBrush = DisposalManager.SolidBrush(Color.Blue);
        static Pen _ForeignTerritoryPen = DisposalManager.Pen(GraphicsContext.FromArgb(16, Color.LightGray), 0.3f);
        static Pen _HighwayPen = DisposalManager.Pen(GraphicsContext.FromArgb(240, 240, 250, 115), 0.3f);
        static Pen _HighwayOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(64, Color.Black), 0.5f);
        static SolidBrush _HighwayTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(200, Color.Black));
        static Pen _InterstatePen = DisposalManager.Pen(GraphicsContext.FromArgb(240, 242, 191, 36), 0.4f);
        static Pen _InterstateOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(128, Color.Black), 0.6f);
        static SolidBrush _InterstateTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(200, Color.White));
        /// <summary>
        /// Lake, ocean and river entries repeat the same last three colour components (153, 179,
        /// 204) and differ only in the first argument and the width. Changing one of them alone
        /// sets that water feature apart from the others.
        /// </summary>
        static Pen _LakePen = DisposalManager.Pen(GraphicsContext.FromArgb(120, 153, 179, 204), 0.35f);
        static SolidBrush _LakeBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(240, 153, 179, 204));
        static Pen _NationalParkPen = DisposalManager.Pen(GraphicsContext.FromArgb(32, Color.DarkGreen), 0.7f);
        static SolidBrush _NationalParkBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(32, Color.DarkGreen));
        static SolidBrush _LakeTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(240, Color.Navy));
        static SolidBrush _NationalParkTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(128, Color.DarkGreen));
        /// <summary>
        /// _OceanBrush and _LakeBrush are built from identical arguments, so ocean and lake fills
        /// match. Only their pens differ, with a width of 1.0 for oceans against 0.35 for lakes.
        /// </summary>
        static Pen _OceanPen = DisposalManager.Pen(GraphicsContext.FromArgb(128, 153, 179, 204), 1.0f);
        static SolidBrush _OceanBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(240, 153, 179, 204));
        static Pen _RailroadPen = DisposalManager.Pen(GraphicsContext.FromArgb(32, 0, 0, 0), 0.1f);
        static SolidBrush _RailroadTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(16, Color.Black));
        static Pen _ReservationPen = DisposalManager.Pen(GraphicsContext.FromArgb(82, Color.Salmon), 0.1f);
        static SolidBrush _ReservationBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(8, Color.DarkSalmon));
        static SolidBrush _ReservationTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(104, Color.DarkSalmon));
        static Pen _RiverPen = DisposalManager.Pen(GraphicsContext.FromArgb(240, 153, 179, 204), 0.3f);
        static Pen _RiverOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(120, 153, 179, 204), 0.7f);
        /// <summary>
        /// Uses exactly the same FromArgb arguments as _RiverPen, so river labels match the inner
        /// river stroke.
        /// </summary>
        static SolidBrush _RiverTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(240, 153, 179, 204));
        /// <summary>
        /// The road pens are the thinnest in the catalog, and the outline pen at 0.02 is twice the
        /// width of the inner pen at 0.01.
        /// </summary>
        static Pen _RoadPen = DisposalManager.Pen(GraphicsContext.FromArgb(200, Color.White), 0.01f);
        static Pen _RoadOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(64, 171, 158, 137), 0.02f);
        /// <summary>
        /// Along with _DefaultPen, this is one of only two pens created from a plain Color without
        /// going through FromArgb.
        /// </summary>
        static Pen _SelectionPen = DisposalManager.Pen(Color.White, 1.5f);
        static SolidBrush _SelectionBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(32, Color.Black));
        static Pen _StatePen = DisposalManager.Pen(GraphicsContext.FromArgb(20, Color.Black), 4.5f);
        static SolidBrush _StateTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(10, Color.Black));
        /// <summary>
        /// At 6.0 this is the widest pen in the catalog, ahead of _StatePen at 4.5 and _CityPen at
        /// 3.
        /// </summary>
        static Pen _TimeZonePen = DisposalManager.Pen(GraphicsContext.FromArgb(24, Color.DarkViolet), 6.0f);
        static SolidBrush _TimeZoneTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(32, Color.DarkViolet));
        static Pen _TurnpikePen = DisposalManager.Pen(GraphicsContext.FromArgb(240, 121, 220, 111), 0.4f);
        static Pen _TurnpikeOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(128, Color.Black), 0.6f);
        static SolidBrush _TownTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(128, Color.Black));
        static Pen _TownTextOutlinePen = DisposalManager.Pen(GraphicsContext.FromArgb(180, Color.White), 1.75f);
        static SolidBrush _TownBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(180, Color.Black));
        static SolidBrush _UrbanAreaTextBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(128, Color.DarkGray));
        static Pen _UrbanAreaPen = DisposalManager.Pen(GraphicsContext.FromArgb(32, Color.Gray), 0.1f);
        static SolidBrush _UrbanAreaBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(120, Color.White));
        #endregion

        #region Bitmaps
        /// <summary>
        /// Icons come from Resources1. Except for the three shield images, each is passed through
        /// DisposalManager.Image before being stored.
        /// </summary>
        static Image _AirplaneBitmap = DisposalManager.Image(Resources1.Airplane);
        static Image _AlarmBitmap = DisposalManager.Image(Resources1.Alarm);
        static Image _AlertBitmap = DisposalManager.Image(Resources1.Alert);
        static Image _BuildingBitmap = DisposalManager.Image(Resources1.Building);
        static Image _BusBitmap = DisposalManager.Image(Resources1.Bus);
        static Image _CarBitmap = DisposalManager.Image(Resources1.Car);
        static Image _ChatBitmap = DisposalManager.Image(Resources1.Chat);
        static Image _DumpTruckBitmap = DisposalManager.Image(Resources1.DumpTruck);
        static Image _FactoryBitmap = DisposalManager.Image(Resources1.Factory);
        static Image _HelicopterBitmap = DisposalManager.Image(Resources1.Helicopter);
        static Image _HighwayShieldBitmap = Resources1.HighwayShield;
        static Image _HouseBitmap = DisposalManager.Image(Resources1.House);
        static Image _InterstateShieldBitmap = Resources1.InterstateShield;
        static Image _LightBulbBitmap = DisposalManager.Image(Resources1.LightBulb);
        static Image _MagnifyingGlassBitmap = DisposalManager.Image(Resources1.MagnifyingGlass);
        static Image _PushpinBitmap = DisposalManager.Image(Resources1.Pushpin);
        static Image _RailcarBitmap = DisposalManager.Image(Resources1.Railcar);
        static Image _StarBitmap = DisposalManager.Image(Resources1.Star);
        static Image _SuccessBitmap = DisposalManager.Image(Resources1.Success);
        static Image _TargetBitmap = DisposalManager.Image(Resources1.Target);
        static Image _TaxiBitmap = DisposalManager.Image(Resources1.Taxi);
        static Image _TurnpikeShieldBitmap = Resources1.InterstateShield;
        static Image _TruckBitmap = DisposalManager.Image(Resources1.Truck);
        #endregion

        #region Fonts
        /// <summary>
        /// Every font uses the same face name, and only the size and FontStyle vary. Sizes span
        /// from 1.0 for highway and interstate labels up to 72.0 for country and state labels, and
        /// Italic is used only for lake, river, national park and reservation labels.
        /// </summary>
        static Font _AirportTextFont = DisposalManager.Font("Segoe UI", 3.0f, FontStyle.Regular);
        static Font _CityTextFont = DisposalManager.Font("Segoe UI", 4.2f, FontStyle.Regular);
        static Font _CountyTextFont = DisposalManager.Font("Segoe UI", 4.0f, FontStyle.Regular);
        static Font _CountryTextFont = DisposalManager.Font("Segoe UI", 72.0f, FontStyle.Regular);
        static Font _DefaultTextFont = DisposalManager.Font("Segoe UI", 8, FontStyle.Regular);
        /// <summary>
        /// 1.0 is the smallest font size in the catalog. It is shared with _InterstateTextFont,
        /// which is Bold where this one is Regular.
        /// </summary>
        static Font _HighwayTextFont = DisposalManager.Font("Segoe UI", 1.0f, FontStyle.Regular);
        static Font _InterstateTextFont = DisposalManager.Font("Segoe UI", 1f, FontStyle.Bold);
        static Font _LakeTextFont = DisposalManager.Font("Segoe UI", 5.0f, FontStyle.Italic);
        static Font _NationalParkTextFont = DisposalManager.Font("Segoe UI", 10.0f, FontStyle.Italic);
        static Font _RailroadTextFont = DisposalManager.Font("Segoe UI", 1.2f, FontStyle.Regular);
        static Font _ReservationTextFont = DisposalManager.Font("Segoe UI", 10.0f, FontStyle.Italic);
        static Font _RiverTextFont = DisposalManager.Font("Segoe UI", 2.0f, FontStyle.Italic);
        static Font _StateTextFont = DisposalManager.Font("Segoe UI", 72.0f, FontStyle.Regular);
        static Font _TimeZoneTextFont = DisposalManager.Font("Segoe UI", 12.0f, FontStyle.Regular);
        static Font _TownTextFont = DisposalManager.Font("Segoe UI", 1.2f, FontStyle.Regular);
        static Font _UrbanAreaTextFont = DisposalManager.Font("Segoe UI", 6.0f, FontStyle.Regular);
        #endregion

        #region Text
        /// <summary>
        /// Each TextStyle pairs a font with a brush and a LabelAlignment. City and airport labels
        /// use Center, town labels use Left and time zone labels use CenterLeft. Every other label,
        /// DefaultText included, uses Right, and all of them use BoundingBox precision.
        /// </summary>
        static TextStyle _AirportText = new TextStyle(_AirportTextFont, _AirportTextBrush, LabelAlignment.Center, LabelAlignmentPrecision.BoundingBox);
        static TextStyle _CityText = new TextStyle(_CityTextFont, _CityTextBrush, LabelAlignment.Center, LabelAlignmentPrecision.BoundingBox);
        static TextStyle _TownText = new TextStyle(_TownTextFont, _TownTextBrush, LabelAlignment.Left, LabelAlignmentPrecision.BoundingBox);
        #endregion

        #region Styles
        /// <summary>
        /// Each icon style wraps one Image. Bus, Car, DumpTruck, Helicopter, Taxi and Truck use
        /// ScaledImageStyle, while Airplane and every other icon use ProtectedImageStyle.
        /// </summary>
        static Style _Airplane = new ProtectedImageStyle(_AirplaneBitmap);
        static Style _Alarm = new ProtectedImageStyle(_AlarmBitmap);
        static Style _Alert = new ProtectedImageStyle(_AlertBitmap);
        static Style _Building = new ProtectedImageStyle(_BuildingBitmap);
        static Style _Bus = new ScaledImageStyle(_BusBitmap);
        static Style _Car = new ScaledImageStyle(_CarBitmap);
        static Style _Chat = new ProtectedImageStyle(_ChatBitmap);
        /// <summary>
        /// Area styles take a pen and a brush through OutlinedFilledStyle. Boundary styles such as
        /// County, State, Railroad and TimeZone take only a pen through OutlinedStyle, and Town
        /// takes only a brush through FilledStyle.
        /// </summary>
        static Style _City = new OutlinedFilledStyle(_CityPen, _CityBrush);
        static Style _County = new OutlinedStyle(_CountyPen);
        static TextStyle _CountyText = new TextStyle(_CountyTextFont, _CountyTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _Country = new OutlinedFilledStyle(_CountryPen, _CountryBrush);
        static TextStyle _CountryText = new TextStyle(_CountryTextFont, _CountryTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _DumpTruck = new ScaledImageStyle(_DumpTruckBitmap);
        static Style _Factory = new ProtectedImageStyle(_FactoryBitmap);
        static Style _ForeignTerritory = new OutlinedStyle(_ForeignTerritoryPen);
        static Style _Helicopter = new ScaledImageStyle(_HelicopterBitmap);
        /// <summary>
        /// OutlinedLineStyle receives the outline pen first and the inner pen second. For highway,
        /// interstate, turnpike, river and road the first pen is always the wider one, for example
        /// 0.5 against 0.3 here. The field is typed OutlinedStyle, so OutlinedLineStyle is
        /// assignable to it.
        /// </summary>
        static OutlinedStyle _Highway = new OutlinedLineStyle(_HighwayOutlinePen, _HighwayPen);
        static TextStyle _HighwayText = new TextStyle(_HighwayTextFont, _HighwayTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        /// <summary>
        /// Shield styles are typed ImageStyle, so ProtectedImageStyle is assignable to ImageStyle.
        /// The HighwayShield, InterstateShield and TurnpikeShield properties return that narrower
        /// type instead of Style.
        /// </summary>
        static ImageStyle _HighwayShield = new ProtectedImageStyle(_HighwayShieldBitmap);
        static Style _House = new ProtectedImageStyle(_HouseBitmap);
        static OutlinedStyle _Interstate = new OutlinedLineStyle(_InterstateOutlinePen, _InterstatePen);
        static TextStyle _InterstateText = new TextStyle(_InterstateTextFont, _InterstateTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static ImageStyle _InterstateShield = new ProtectedImageStyle(_InterstateShieldBitmap);
        static Style _Lake = new OutlinedFilledStyle(_LakePen, _LakeBrush);
        static TextStyle _LakeText = new TextStyle(_LakeTextFont, _LakeTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _LightBulb = new ProtectedImageStyle(_LightBulbBitmap);
        static Style _MagnifyingGlass = new ProtectedImageStyle(_MagnifyingGlassBitmap);
        static Style _NationalPark = new OutlinedFilledStyle(_NationalParkPen, _NationalParkBrush);
        static TextStyle _NationalParkText = new TextStyle(_NationalParkTextFont, _NationalParkTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _Ocean = new OutlinedFilledStyle(_OceanPen, _OceanBrush);
        static Style _Pushpin = new ProtectedImageStyle(_PushpinBitmap);
        static Style _Railcar = new ProtectedImageStyle(_RailcarBitmap);
        static Style _Railroad = new OutlinedStyle(_RailroadPen);
        static TextStyle _RailroadText = new TextStyle(_RailroadTextFont, _RailroadTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _Reservation = new OutlinedFilledStyle(_ReservationPen, _ReservationBrush);
        static TextStyle _ReservationText = new TextStyle(_ReservationTextFont, _ReservationTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _River = new OutlinedLineStyle(_RiverOutlinePen, _RiverPen);
        static TextStyle _RiverText = new TextStyle(_RiverTextFont, _RiverTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static OutlinedStyle _Road = new OutlinedLineStyle(_RoadOutlinePen, _RoadPen);
        static Style _Selection = new OutlinedFilledStyle(_SelectionPen, _SelectionBrush);
        static Style _Star = new ProtectedImageStyle(_StarBitmap);
        static Style _State = new OutlinedStyle(_StatePen);
        static TextStyle _StateText = new TextStyle(_StateTextFont, _StateTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        static Style _Success = new ProtectedImageStyle(_SuccessBitmap);
        static Style _Target = new ProtectedImageStyle(_TargetBitmap);
        static Style _Taxi = new ScaledImageStyle(_TaxiBitmap);
        static Style _Town = new FilledStyle(_TownBrush);
        static Style _TimeZone = new OutlinedStyle(_TimeZonePen);
        static TextStyle _TimeZoneText = new TextStyle(_TimeZoneTextFont, _TimeZoneTextBrush, LabelAlignment.CenterLeft, LabelAlignmentPrecision.BoundingBox);
        static Style _Truck = new ScaledImageStyle(_TruckBitmap);
        static OutlinedStyle _Turnpike = new OutlinedLineStyle(_TurnpikeOutlinePen, _TurnpikePen);
        static ImageStyle _TurnpikeShield = new ProtectedImageStyle(_TurnpikeShieldBitmap);
        static Style _UrbanArea = new OutlinedFilledStyle(_UrbanAreaPen, _UrbanAreaBrush);
        static TextStyle _UrbanAreaText = new TextStyle(_UrbanAreaTextFont, _UrbanAreaTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);
        #endregion

        #region Properties
        /// <summary>
        /// Returns a Style that specifies no styling information.
        /// </summary>
        public static readonly NullStyle Empty = NullStyle.Empty;

        /// <summary>
        /// Returns a Style that uses default styling information.
        /// </summary>
        public static readonly OutlinedFilledStyle Default = new OutlinedFilledStyle(_DefaultPen, _DefaultBrush);

        /// <summary>
        /// Strokes with the same _DefaultPen as Default but has no brush, giving the outline part
        /// of Default without its fill.
        /// </summary>
        public static readonly OutlinedStyle DefaultLine = new OutlinedStyle(_DefaultPen);

        /// <summary>
        /// Returns a Style that uses default text styling information.
        /// </summary>
        public static readonly TextStyle DefaultText = new TextStyle(_DefaultTextFont, _DefaultTextBrush, LabelAlignment.Right, LabelAlignmentPrecision.BoundingBox);

        /// <summary>
        /// Declaring an explicit static constructor makes the runtime initialize the type on the
        /// first access to any member, rather than at an earlier time of its choosing. Its body
        /// runs only after every field initializer above has finished.
        /// </summary>
        static Styles() {
            // If Activate, or any resource creation in the field initializers, throws, the failure
            // surfaces as a TypeInitializationException. Every later access to Styles then fails
            // the same way for the rest of the application domain.
            LicenseRoot.Activate();
        }

        #region Bitmaps
        /// <summary>
        /// Each property returns the stored field directly, so repeated reads yield the same
        /// object. Any change made through the returned reference is seen by every other layer that
        /// uses this style.
        /// </summary>
        public static Style Car {
            get { return _Car; }
        }

        public static Style Bus {
            get { return _Bus; }
        }

        public static Style Taxi {
            get { return _Taxi; }
        }

        public static Style DumpTruck {
            get { return _DumpTruck; }
        }

        public static Style Helicopter {
            get { return _Helicopter; }
        }

        public static ImageStyle HighwayShield {
            get { return _HighwayShield; }
        }

        public static ImageStyle InterstateShield {
            get { return _InterstateShield; }
        }

        public static ImageStyle TurnpikeShield {
            get { return _TurnpikeShield; }
        }
        #endregion

        #region Styles
        /// <summary>
        /// City joins _CityPen and _CityBrush in one outlined-and-filled style, while CityText is a
        /// separate object with its own font and brush.
        /// </summary>
        public static Style City {
            get { return _City; }
        }

        public static TextStyle CityText {
            get { return _CityText; }
        }

        public static Style Ocean {
            get { return _Ocean; }
        }

        public static Style Lake {
            get { return _Lake; }
        }

        public static TextStyle LakeText {
            get { return _LakeText; }
        }

        public static Style River {
            get { return _River; }
        }

        public static TextStyle RiverText {
            get { return _RiverText; }
        }

        public static Style TimeZone {
            get { return _TimeZone; }
        }

        public static TextStyle TimeZoneText {
            get { return _TimeZoneText; }
        }

        public static Style Town {
            get { return _Town; }
        }

        public static TextStyle TownText {
            get { return _TownText; }
        }

        public static Style UrbanArea {
            get { return _UrbanArea; }
        }

        public static TextStyle UrbanAreaText {
            get { return _UrbanAreaText; }
        }

        public static Style Country {
            get { return _Country; }
        }

        public static TextStyle CountryText {
            get { return _CountryText; }
        }

        /// <summary>
        /// Road, Highway, Interstate and Turnpike expose the OutlinedStyle type rather than Style,
        /// matching how their fields are declared.
        /// </summary>
        public static OutlinedStyle Road {
            get { return _Road; }
        }

        public static OutlinedStyle Highway {
            get { return _Highway; }
        }

        public static TextStyle HighwayText {
            get { return _HighwayText; }
        }

        public static Style Railroad {
            get { return _Railroad; }
        }

        public static TextStyle RailroadText {
            get { return _RailroadText; }
        }

        public static Style Railcar {
            get { return _Railcar; }
        }

        public static Style State {
            get { return _State; }
        }

        public static TextStyle StateText {
            get { return _StateText; }
        }

        public static Style ForeignTerritory {
            get { return _ForeignTerritory; }
        }

        #region Aliases
        /// <summary>
        /// Province is a second name for the state style. It returns the same _State instance as
        /// State, so changing one changes the other.
        /// </summary>
        public static Style Province {
            get { return _State; }
        }

        public static Style County {
            get { return _County; }
        }

        public static TextStyle CountyText {
            get { return _CountyText; }
        }
        #endregion

        #region Aliases Highway Type
        /// <summary>
        /// The interstate and turnpike outline pens are built with identical arguments, 128 with
        /// Black at width 0.6, but they are two separate Pen objects. The two styles differ only in
        /// the colour of their 0.4-wide inner pen.
        /// </summary>
        public static OutlinedStyle Interstate {
            get { return _Interstate; }
        }

        public static TextStyle InterstateText {
            get { return _InterstateText; }
        }

        public static OutlinedStyle Turnpike {
            get { return _Turnpike; }
        }
        #endregion
        #endregion

        #region Bitmaps
        public static Style Airplane {
            get { return _Airplane; }
        }

        public static TextStyle AirportText {
            get { return _AirportText; }
        }

        public static Style Alarm {
            get { return _Alarm; }
        }

        public static Style Alert {
            get { return _Alert; }
        }

        public static Style Building {
            get { return _Building; }
        }

        public static Style Chat {
            get { return _Chat; }
        }

        public static Style House {
            get { return _House; }
        }

        public static Style LightBulb {
            get { return _LightBulb; }
        }

        public static Style MagnifyingGlass {
            get { return _MagnifyingGlass; }
        }

        public static Style Success {
            get { return _Success; }
        }
        #endregion

        #region Selection
        public static Style Factory {
            get { return _Factory; }
        }

        /// <summary>
        /// NationalPark's pen and brush are both created from FromArgb with 32 and DarkGreen, so
        /// the outline and fill take identical colour arguments. The only added setting is the pen
        /// width of 0.7.
        /// </summary>
        public static Style NationalPark {
            get { return _NationalPark; }
        }

        public static TextStyle NationalParkText {
            get { return _NationalParkText; }
        }

        public static Style Reservation {
            get { return _Reservation; }
        }

        public static TextStyle ReservationText {
            get { return _ReservationText; }
        }

        public static Style Truck {
            get { return _Truck; }
        }
        #endregion

        #region Selection
        public static Style Pushpin {
            get { return _Pushpin; }
        }

        public static Style Star {
            get { return _Star; }
        }

        public static Style Target {
            get { return _Target; }
        }

        /// <summary>
        /// Selection is the only style besides Default and DefaultLine whose pen was built from a
        /// plain Color. It pairs that 1.5-wide white pen with _SelectionBrush.
        /// </summary>
        public static Style Selection {
            get { return _Selection; }
        }
        #endregion
        #endregion
    }
}
