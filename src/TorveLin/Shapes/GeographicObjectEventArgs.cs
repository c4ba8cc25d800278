using System;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Provides data for events that involve a geographic object.
	/// </summary>
	public class GeographicObjectEventArgs : EventArgs
	{
		private GeographicObject _Item;

		/// <summary>
		/// Initializes a new instance of a <b>GeographicObjectEventArgs</b> class.
		/// </summary>
		/// <param name="item">The geographic object of the event.</param>
		public GeographicObjectEventArgs(GeographicObject item)
		{
			_Item = item;
		}

		/// <summary>
		/// Gets the geographic object of the event.
		/// </summary>
		public GeographicObject GeographicObject
		{
			get { return _Item; }
		}
	}
}
