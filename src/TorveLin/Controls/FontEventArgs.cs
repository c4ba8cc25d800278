/*
 * Carries one Font as event data, set in the constructor and read-only.
 */
using System;
using System.Drawing;

namespace TorveLin.Controls
{
	public class FontEventArgs : EventArgs
	{
		private Font _font;
		
		public FontEventArgs(Font font)
		{
			_font = font;
		}
		
		public Font Font
		{
			get { return _font; }
		}
	}
}
