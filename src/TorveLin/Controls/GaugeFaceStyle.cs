/*
 * Flags; Combined equals BackgroundImage | OwnerDrawn, since 1|2 = 3.
 */
using System;

namespace TorveLin.Controls
{
	[Flags]
	public enum GaugeFaceStyle
	{
		BackgroundImage = 1,
		OwnerDrawn = 2,
		Combined = 3
	}
}
