/*
 * Holds a route link's class, its text and a fixed SubClass byte buffer.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Represents the route link.
	/// </summary>
	[Serializable()]
	public sealed class DorlerenRouteLink
	{
		#region Constructors
		public DorlerenRouteLink()
		{
		}
		#endregion

		#region Fields
		private DorlerenRouteLinkClass pClass;
		/// <summary>
		/// Allocated once as 18 zero bytes; SubClass has no setter, so code in the assembly can
		/// only fill this array in place.
		/// </summary>
		private byte[] pSubClass = new byte[18];
		private string pText = "";
		#endregion

		#region Properties
		public DorlerenRouteLinkClass Class
		{
			get
			{
				return pClass;
			}
			set
			{
				pClass = value;
			}
		}

		internal byte[] SubClass
		{
			get
			{
				return pSubClass;
			}
		}

		public string Text
		{
			get
			{
				return pText;
			}
			set
			{
				pText = value;
			}
		}
		#endregion
	}
}
