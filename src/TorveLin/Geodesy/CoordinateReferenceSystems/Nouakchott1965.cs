/*
 * Provides one transformation from geographic system 4680, named as going to WGS 84, as a static
 * read-only field.
 */
using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    [IsEpsgTypeAttribute(true)]
    public static class Nouakchott1965
    {
        /// <summary>
        /// Three non-zero values, then four zeros.
        /// </summary>
        [EPSGNumberAttribute(15709)]
        public readonly static CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(15709, GeographicCoordinateSystem.FromEPSGNumber(4680), "Nouakchott 1965 to WGS 84 (1)", new Double[] {124.5d, -63.5d, -281d, 0d, 0d, 0d, 0d});
    }
    #pragma warning restore 1591
}
