/*
 * Exposes a single transformation, named as going to WGS 84, from geographic system 4275 as a
 * static read-only field.
 */
using System;
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    #pragma warning disable 1591
    
    [IsEpsgTypeAttribute(true)]
    public static class NTF
    {
        /// <summary>
        /// Only the first three of the seven values are non-zero.
        /// </summary>
        [EPSGNumberAttribute(1193)]
        public readonly static CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1193, GeographicCoordinateSystem.FromEPSGNumber(4275), "NTF to WGS 84 (1)", new Double[] {-168d, -60d, 320d, 0d, 0d, 0d, 0d});
    }
    #pragma warning restore 1591
}
