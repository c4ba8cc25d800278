/*
 * Groups roads into one network whose painting puts every road shield after whatever the base
 * network paints, and whose XML writes each member inside one roadnetwork element. The
 * constructors without a capacity start with room for 64 items.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml;

using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    public class RoadNetwork : Network
    {
        #region Public Constructors

        public RoadNetwork ( )
            : base(64)
        {
        }

        public RoadNetwork ( Int32 capacity )
            : base(capacity)
        {
        }

        public RoadNetwork ( params GeographicObject[ ] items )
            : base(items)
        {
        }

        public RoadNetwork ( Projection projection )
            : this ( projection, 64 )
        {
        }

        public RoadNetwork ( Projection projection, Int32 capacity )
            : base(projection, capacity)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Invokes paint on each object within this network.
        /// </summary>
        /// <param name="context">The <see cref="GraphicsContext"/> in which to paint.</param>
        protected override void OnPaint ( GraphicsContext context )
        {
            // Items are painted by the base class first, so shields painted afterwards are not
            // covered by any road line in the network.
            base.OnPaint ( context );

            for ( int count = Count, index = 0; index < count; index++ )
            {
                // Members that are not roads, and roads whose Shields is still null, are skipped.
                Road road = this[ index ] as Road;

                if ( road != null )
                {
                    if ( road.Shields != null )
                    {
                        for ( int shieldCount = road.Shields.Count, shieldIndex = 0; shieldIndex < shieldCount; shieldIndex++ )
                        {
                            road.Shields[ shieldIndex ].InvokePaint ( context );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes out the road network in GML form to the specified <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="writer">The <see cref="XmlWriter"/> to write to.</param>
        [ SuppressMessage ( "Microsoft.Design", "CA1031" ) ]
        public override void WriteXml ( XmlWriter writer )
        {
            // Writes roadnetwork > featureMembers, then each member's own XML, then closes
            // featureMembers and roadnetwork.
            writer.WriteStartElement ( "torvelin", "roadnetwork", "http://www.mapshapes.example/gml" );
            writer.WriteStartElement ( "gml", "featureMembers", "http://www.opengis.net/gml" );

            // Holds the inner list's lock while iterating, so code that also locks it cannot
            // change the membership partway through a write.
            lock( InnerList )
            {
                for ( Int32 count = InnerList.Count, index = 0; index < count; index++ )
                {
                    InnerList[ index ].WriteXml ( writer );
                }
            }

            writer.WriteEndElement ( );
            writer.WriteEndElement ( );
        }

        #endregion
	}
}
