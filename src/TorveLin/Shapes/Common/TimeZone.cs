/*
 * Defines a time zone outline as a labeled polygon with empty label text, the time zone text and
 * outline styles and Percent.Zero, passed the same way by all four constructors. Because this
 * class is declared inside TorveLin.Shapes.Common, the name TimeZone there refers to it rather
 * than to System.TimeZone, even though System is imported. Code elsewhere that imports both
 * namespaces must qualify the name.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class TimeZone
        : LabeledPolygon
    {
        #region Constructors
        /// <summary/>
        public TimeZone(
            Projection projection,
            List<Position> positions)
            : base(projection,
                   string.Empty,
                   Styles.TimeZoneText,
                   Styles.TimeZone,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public TimeZone(
            Projection projection,
            IEnumerable<Position> positions)
            : base(projection,
                   string.Empty,
                   Styles.TimeZoneText,
                   Styles.TimeZone,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public TimeZone(
            Projection projection,
            params Position[] positions)
            : base(projection,
                   string.Empty,
                   Styles.TimeZoneText,
                   Styles.TimeZone,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public TimeZone(
            Projection projection,
            XmlReader reader)
            : base(projection,
                   string.Empty,
                   Styles.TimeZoneText,
                   Styles.TimeZone,
                   TorveLin.Percent.Zero,
                   reader)
        {
        }
        #endregion // Constructors

        #region Public Properties
        /// <summary/>
        public override int ZOrder
        {
            // The lowest value among these outlines: 100, against 200 for states and provinces and
            // 350 for urban areas.
            get
            {
                return 100;
            }
        }
        #endregion // Public Properties
    }
}
