/*
 * A PositionCollection of route points plus a Header that is null until assigned; the capacity
 * constructor only forwards its argument to the base collection.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenRoute : PositionCollection
	{
		#region Constructors
		public DorlerenRoute()
		{
		}
		public DorlerenRoute(int capacity)
			: base(capacity)
		{
		}
		#endregion

		#region Fields
		private DorlerenRouteHeader pHeader;
		#endregion

		#region Properties
		public DorlerenRouteHeader Header
		{
			get
			{
				return pHeader;
			}
			set
			{
				pHeader = value;
			}
		}
		#endregion
	}
}
