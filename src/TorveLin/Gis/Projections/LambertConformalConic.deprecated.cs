/*
 * Empty sealed type; its warning points to the class of the same name in TorveLin.Projections.
 */
using System;

namespace TorveLin.Gis.Projections
{

    [Obsolete( "The LambertConformalConic class has been moved to the 'TorveLin.Projections' namespace.  The type has the same name, but now belongs to another namespace." )]
    public sealed class LambertConformalConic 
	{
		public LambertConformalConic() { }

	}
}
