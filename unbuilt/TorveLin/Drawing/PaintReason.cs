/*
 * Bit flags naming reasons for a paint; pan, zoom and print reasons can combine.
 */
using System;
using TorveLin.Drawing;
namespace TorveLin.Drawing
{
	/// <summary>
	/// Each value is a distinct power of two, so PanLeft|ZoomIn is 2 + 16 = 18.
	/// </summary>
	[Flags]
	public enum PaintReason
	{
		None = 0,
		PanDown = 1,
		PanLeft = 2,
		PanRight = 4,
		PanUp = 8,
		ZoomIn = 16,
		ZoomOut = 32,
		Print = 64
	}
}
