/*
 * Labels a route with a number and text as plain properties; RouteNumber starts at 0 and Text at
 * an empty string.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenRouteHeader
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DorlerenRouteHeader"/> class.
		/// </summary>
		public DorlerenRouteHeader()
		{
		}
		#endregion

		#region Fields
		private int pRouteNumber;
		private string pText = "";
		#endregion

		#region Properties
		public int RouteNumber
		{
			get
			{
				return pRouteNumber;
			}
			set
			{
				pRouteNumber = value;
			}
		}

		public string Text
		{
			get
			{
				return pText;
			}
			// The setter accepts null, so Text stays non-null only until a null is assigned.
			set
			{
				pText = value;
			}
		}
		#endregion
	}
}
