using System;

namespace TorveLin.Licensing
{
	/// <summary>
	/// The platforms a licence or a licensed assembly covers (the platform byte of a licence, tested with a bitwise and).
	/// </summary>
	[Flags]
	public enum PrireLinPlatform : byte
	{
		/// <summary>Every platform.</summary>
		Any = 0xFF,
		/// <summary>Every platform, as granted to design-time and dependency licences.</summary>
		Enterprise = 0xFF
	}
}
