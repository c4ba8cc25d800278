using System;
using System.Drawing;

namespace TorveLin.Controls
{
	///<summary>
	///An argument class for font events.
	///</summary>
	public class FontEventArgs : EventArgs
	{
		private Font _font;

		///<summary>
		///The constructor for FontEventArgs.
		///</summary>
		///<param name="font">A fonts to report an event about.</param>
		public FontEventArgs(Font font)
		{
			_font = font;
		}

		///<summary>
		///Gets the <see cref="Font" /> associated with this event.
		///</summary>
		public Font Font
		{
			get
			{
				return _font;
			}
		}
	}
}
