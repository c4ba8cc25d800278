using System;
using System.Drawing;

namespace TorveLin.Controls
{
	///<summary>
	///An argument class for color events.
	///</summary>
	public class ColorEventArgs : EventArgs
	{
		private Color _color;

		///<summary>
		///The constructor for <see cref="ColorEventArgs" />.
		///</summary>
		///<param name="color">A color to report an event about.</param>
		public ColorEventArgs(Color color)
		{
			_color = color;
		}

		///<summary>
		///Gets the color that will be or has been produced by this event.
		///</summary>
		public Color Color
		{
			get
			{
				return _color;
			}
		}
	}
}
