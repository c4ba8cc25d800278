/*
 * Carries one Color as event data, fixed at construction and read-only.
 */
using System;
using System.Drawing;

namespace TorveLin.Controls
{
	public class ColorEventArgs : EventArgs
	{
		private Color _color;
		
		public ColorEventArgs(Color color)
		{
			_color = color;
		}
		
		public Color Color
		{
			get { return _color; }
		}
	}
}
