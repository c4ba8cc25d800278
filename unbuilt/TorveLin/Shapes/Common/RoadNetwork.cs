/*
 * Paints a network of roads and saves it as GML. When painting, the base network draws first. The
 * code then goes through the given list of child objects and paints every shield of each Road, so
 * the shields land on top of the lines. When saving, it writes each held feature's own XML, in
 * list order, inside a road-network element and a GML feature-members element. It holds the inner
 * list's lock for the whole loop.
 */
#region Using Directives

using System.Collections.Generic;
using System.Xml;

using TorveLin.Drawing;
using TorveLin.Projections;

#endregion

namespace TorveLin.Shapes.Common
{
	/// <summary>
	/// Represents a <see cref="Road"/> network.
	/// </summary>
	public class RoadNetwork : Network
	{
		#region RoadNetwork()

		/// <summary>
		/// Creates an instance of a <see cref="RoadNetwork"/> object.
		/// </summary>
		public RoadNetwork() : base(64)
		{
		}

		#endregion

		#region RoadNetwork(capacity)

		/// <summary>
		/// Creates an instance of a <see cref="RoadNetwork"/> object.
		/// </summary>
		/// <param name="capacity"></param>
		public RoadNetwork(
			int capacity
			) : base(capacity)
		{
		}

		#endregion

		#region RoadNetwork(items)

		/// <summary>
		/// Creates an instance of a <see cref="RoadNetwork"/> object.
		/// </summary>
		/// <param name="items">Items contained in the <see cref="RoadNetwork"/>.</param>
		public RoadNetwork(
			params GeographicObject[] items
			) : base(items)
		{
		}

		#endregion

		#region RoadNetwork(projection)

		/// <summary>
		/// Creates an instance of a <see cref="RoadNetwork"/> object.
		/// </summary>
		/// <param name="projection">Initial <see cref="Projection"/> applied to the object.</param>
		public RoadNetwork(Projection projection) : this(projection, 64)
		{
		}

		#endregion

		#region RoadNetwork(projection, capacity)

		/// <summary>
		/// Creates an instance of a <see cref="RoadNetwork"/> object.
		/// </summary>
		/// <param name="projection">Initial <see cref="Projection"/> applied to the object.</param>
		/// <param name="capacity"></param>
		public RoadNetwork(
			Projection projection,
			int capacity
			) : base(projection, capacity)
		{
		}

		#endregion

		#region OnPaintNetwork(context, items)

		/// <summary>
		/// Called when the network is being painted, and it is safe to do so.
		/// </summary>
		/// <param name="context">The context that is being drawn to.</param>
		/// <param name="items">A copy of all child objects we can iterate through while we are drawing..</param>
		protected override void OnPaintNetwork(GraphicsContext context, List<GeographicObject> items)
		{
			// The base draws the network itself first, so shields painted after it appear above
			// the road lines.
			base.OnPaintNetwork (context, items);

			int count = items.Count;

			for( int index = 0; index < count; index++ )
			{
				// Items that are not a Road, and roads whose Shields is null, are skipped and get
				// no shields painted.
				Road road = items[index] as Road;

				if( road != null && road.Shields != null )
				{
					int shieldCount = road.Shields.Count;

					for( int shieldIndex = 0; shieldIndex < shieldCount; shieldIndex++ )
					{
						road.Shields[shieldIndex].InvokePaint(context);
					}
				}
			}
		}

		#endregion

		#region WriteXml()

		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("torvelin", "roadnetwork", "http://www.prirelin.com/gml");

			writer.WriteStartElement("gml", "featureMembers", "http://www.opengis.net/gml" );

			// Locking the inner list keeps the count read below and every index in the loop valid
			// while the features are written.
			lock (this.InnerList)
			{    
				int count = this.InnerList.Count;

				for (int index = 0; index < count; index++)
				{
					this.InnerList[index].WriteXml(writer);
				}
			}

			// Closes featureMembers first, then the outer road-network element, in the reverse of
			// the order they were opened.
			writer.WriteEndElement();

			writer.WriteEndElement();
		}

		#endregion
	}
}
