/*
 * Declares two enumerations on a 16-bit unsigned base that give names to numeric model-type and
 * linear-unit codes, so ushort values cast directly to and from them.
 */
namespace TorveLin.Shapes.IO
{
        /// <summary>
        /// Casting a ushort outside 1 to 3 still succeeds and yields an unnamed value, for which
        /// Enum.IsDefined returns false.
        /// </summary>
        public enum ModelTypeCode : ushort
        {
            ModelTypeProjected = 1,
            ModelTypeGeographic = 2,
            ModelTypeGeocentric = 3,
        }

        /// <summary>
        /// The values are sparse rather than contiguous (9007 and 9013 have no member, for
        /// example), so a range comparison alone cannot tell whether a code is named.
        /// </summary>
        public enum LinearUnitCode : ushort
        {
            Linear_Meter = 9001,
            Linear_Foot = 9002,
            Linear_Foot_US_Survey = 9003,
            Linear_Foot_Modified_American = 9004,
            Linear_Foot_Clarke = 9005,
            Linear_Foot_Indian = 9006,
            Linear_Link_Benoit = 9008,
            Linear_Link_Sears = 9009,
            Linear_Chain_Benoit = 9010,
            Linear_Chain_Sears = 9011,
            Linear_Yard_Sears = 9012,
            Linear_Fathom = 9014,
            Linear_Mile_International_Nautical = 9015,
            Linear_Mile_Nautical = 9030,
            Linear_Meter_German_Legal = 9031,
            Linear_Foot_Sears = 9032,
            Linear_Chain_US_Survey = 9033,
            Linear_Link_US_Survey = 9034,
            Linear_Mile_US_Survey = 9035,
            Linear_Kilometer = 9036,
            Linear_Link_Clark = 9039,
            Linear_Yard_British = 9040,
            Linear_Foot_British = 9041,
            Linear_Yard_Indian = 9084,
            Linear_Gold_Coast_Foot = 9094,
            Linear_Link = 9098,
            UserDefined = 32767
        }
}
