/*
 * Defines an urban area outline as a labeled polygon with empty label text and the urban area text
 * and outline styles. It is the only outline here that passes Percent.TwentyPercent instead of
 * Percent.Zero to LabeledPolygon. All four constructors pass the same values, so they differ only
 * in where the positions come from.
 */
using System.Collections.Generic;
using System.Xml;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class UrbanArea
        : LabeledPolygon
    {
        #region Constructors
        /// <summary/>
        public UrbanArea(
            Projection projection,
            List<Position> positions)
            : base(projection,
                   string.Empty,
                   Styles.UrbanAreaText,
                   Styles.UrbanArea,
                   TorveLin.Percent.TwentyPercent,
                   positions)
        {
        }

        /// <summary/>
        public UrbanArea(
            Projection projection,
            IEnumerable<Position> positions)
            : base(projection,
                   string.Empty,
                   Styles.UrbanAreaText,
                   Styles.UrbanArea,
                   TorveLin.Percent.TwentyPercent,
                   positions)
        {
        }

        /// <summary/>
        public UrbanArea(
            Projection projection,
            params Position[] positions)
            : base(projection,
                   string.Empty,
                   Styles.UrbanAreaText,
                   Styles.UrbanArea,
                   TorveLin.Percent.TwentyPercent,
                   positions)
        {
        }

        /// <summary/>
        public UrbanArea(
            Projection projection,
            XmlReader reader)
            : base(projection,
                   string.Empty,
                   Styles.UrbanAreaText,
                   Styles.UrbanArea,
                   TorveLin.Percent.TwentyPercent,
                   reader)
        {
        }
        #endregion // Constructors

        #region Public Properties
        /// <summary/>
        public override int ZOrder
        {
            // 350 ranks urban areas above states, provinces and time zones but below every road,
            // whose values start at 1000.
            get
            {
                return 350;
            }
        }
        #endregion // Public Properties
    }
}
