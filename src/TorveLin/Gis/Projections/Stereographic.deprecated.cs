/*
 * Empty sealed class; its warning directs users to the same name under TorveLin.Projections.
 */
using System;

namespace TorveLin.Gis.Projections
{

    [Obsolete( "The Stereographic class has been moved to the 'TorveLin.Projections' namespace.  The type has the same name, but now belongs to another namespace." )]
    public sealed class Stereographic 
	{
		public Stereographic() { }

	}
}
