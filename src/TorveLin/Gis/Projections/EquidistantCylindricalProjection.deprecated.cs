using System;

namespace TorveLin.Gis.Projections
{

	/// <summary>
	/// A Class that describes the Equidistant Cylindrical Projection.
	/// </summary>
    [Obsolete( "The EquidistantCylindricalProjection class has been moved to the 'TorveLin.Projections' namespace.  Rename this type to 'EquidistantCylindrical'." )]
    public sealed class EquidistantCylindricalProjection 
	{
		public EquidistantCylindricalProjection() { }
	}
}
