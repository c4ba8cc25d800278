/*
 * Holds the element names and the prefix used to read and write GML-style map files. Each name is
 * interned into one shared NameTable, whose Add returns the table's single instance for each
 * distinct string, so every constant is that atomized instance. Plain names such as featureMember
 * and LineString are local names. The custom feature and layer names carry their "torvelin:"
 * prefix inside the string, so they are qualified names rather than local ones.
 */
using System.Xml;

namespace TorveLin.Shapes.IO
{
    internal class GmlFileConstants
    {
        /// <summary>
        /// Static field initializers run in the order they are written, so this table must stay
        /// declared above every field that calls Add on it; moved lower, it would still be null
        /// when they run and type initialization would fail.
        /// </summary>
        private static NameTable _NameTable = new NameTable();

        /// <summary>
        /// Bare prefix, without a colon, for building or matching qualified names.
        /// </summary>
        internal static string PrefixTorveLin = _NameTable.Add("torvelin");

        /// <summary>
        /// Structural feature-collection names, used as local names together with the GML prefix
        /// and namespace when writing.
        /// </summary>
        internal static string ElementBoundedBy = _NameTable.Add("boundedBy");
        internal static string ElementFeatureMembers = _NameTable.Add("featureMembers");
        internal static string ElementFeatureMember = _NameTable.Add("featureMember");
        internal static string ElementPlacemark = _NameTable.Add("Placemark");

        /// <summary>
        /// Geometry element names; Line writes LineString and checks a reader's LocalName against
        /// it when reading.
        /// </summary>
        internal static string ElementMultiGeometry = _NameTable.Add("MultiGeometry");
        internal static string ElementMultiPolygon = _NameTable.Add("MultiPolygon");
        internal static string ElementPolygon = _NameTable.Add("Polygon");
        internal static string ElementPolygonMember = _NameTable.Add("polygonMember");
        internal static string ElementLineString = _NameTable.Add("LineString");
        internal static string ElementPoint = _NameTable.Add("Point");
        internal static string ElementName = _NameTable.Add("name");
        internal static string ElementDescription = _NameTable.Add("description");

        /// <summary>
        /// Two different containers for coordinate text, so either form of coordinate data has a
        /// name here.
        /// </summary>
        internal static string ElementPosList = _NameTable.Add("posList");
        internal static string ElementCoordinates = _NameTable.Add("coordinates");

        /// <summary>
        /// Ring boundary names appear in two naming styles, outer/inner boundary and
        /// exterior/interior, so each style has its own pair.
        /// </summary>
        internal static string ElementOuterBoundaryIs = _NameTable.Add("outerBoundaryIs");
        internal static string ElementInnerBoundaryIs = _NameTable.Add("innerBoundaryIs");
        internal static string ElementExterior = _NameTable.Add("exterior");
        internal static string ElementInterior = _NameTable.Add("interior");

        internal static string ElementStyle = _NameTable.Add("Style");

        /// <summary>
        /// These include the prefix, so comparing them with a reader's LocalName, which excludes
        /// the prefix, never matches; compare with the qualified Name instead.
        /// </summary>
        internal static string ElementAirport = _NameTable.Add("torvelin:airport");
        internal static string ElementBackground = _NameTable.Add("torvelin:background");
        internal static string ElementCity = _NameTable.Add("torvelin:city");
        internal static string ElementCountry = _NameTable.Add("torvelin:country");
        internal static string ElementCounty = _NameTable.Add("torvelin:county");
        internal static string ElementForeignTerritory = _NameTable.Add("torvelin:foreignterritory");
        internal static string ElementRoad = _NameTable.Add("torvelin:road");
        internal static string ElementTown = _NameTable.Add("torvelin:town");
        internal static string ElementLake = _NameTable.Add("torvelin:lake");
        internal static string ElementUrbanArea = _NameTable.Add("torvelin:urbanarea");
        internal static string ElementRiver = _NameTable.Add("torvelin:river");
        internal static string ElementRailroad = _NameTable.Add("torvelin:railroad");
        internal static string ElementNationalPark = _NameTable.Add("torvelin:nationalpark");
        internal static string ElementReservation = _NameTable.Add("torvelin:reservation");
        internal static string ElementState = _NameTable.Add("torvelin:state");
        internal static string ElementTimeZone = _NameTable.Add("torvelin:timezone");

        /// <summary>
        /// Container and route names, also stored in prefixed, qualified form.
        /// </summary>
        internal static string ElementLayer = _NameTable.Add("torvelin:layer");
        internal static string ElementNetwork = _NameTable.Add("torvelin:network");
        internal static string ElementRoadNetwork = _NameTable.Add("torvelin:roadnetwork");
        internal static string ElementRoute = _NameTable.Add("torvelin:route");
    }
}
