/*
 * Defines a state outline as a labeled polygon that starts with empty label text and uses the
 * shared state text and outline styles. All four constructors, taking a list, any enumerable, a
 * params array of positions or an XML reader, pass the same projection, styles and Percent.Zero to
 * LabeledPolygon. A state therefore looks the same however it is built. The fixed ZOrder is the
 * only behaviour it adds.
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
    public class State
        : LabeledPolygon
    {
        #region Constructors
        /// <summary/>
        public State(
            Projection projection,
            List<Position> positions)
            : base(projection,
                   string.Empty,
                   Styles.StateText,
                   Styles.State,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public State(
            Projection projection,
            IEnumerable<Position> positions)
            : base(projection,
                   string.Empty,
                   Styles.StateText,
                   Styles.State,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public State(
            Projection projection,
            params Position[] positions)
            : base(projection,
                   string.Empty,
                   Styles.StateText,
                   Styles.State,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public State(
            Projection projection,
            XmlReader reader)
            : base(projection,
                   string.Empty,
                   Styles.StateText,
                   Styles.State,
                   TorveLin.Percent.Zero,
                   reader)
        {
        }
        #endregion // Constructors

        #region Public Properties
        /// <summary/>
        public override int ZOrder
        {
            // Fixed at 200, which is higher than time zones at 100 and lower than urban areas at
            // 350 and roads at 1000 or more.
            get
            {
                return 200;
            }
        }
        #endregion // Public Properties
    }
}
