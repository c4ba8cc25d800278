/*
 * Defines vehicle kinds as thin Vehicle subclasses. Each passes a name, the default text style, a
 * marker style from Styles, the location and a fixed size in meters to the base constructor. Every
 * kind has an overload without a name, which passes null as the name. Trucks are given 10 meters,
 * railcars 20, and cars, taxis, dump trucks, helicopters and buses 5.
 */
using System;

using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    public class Truck : Vehicle
    {
		#region Public Constructors
		
        /// <summary>
        /// Both truck overloads share the same style and 10-meter size; only the name differs.
        /// </summary>
        public Truck ( Position location )
            : base(null, Style.DefaultText, Styles.Truck, location, TorveLin.Distance.FromMeters ( 10 )) {}

        public Truck ( String name, Position location )
            : base(name, Style.DefaultText, Styles.Truck, location, TorveLin.Distance.FromMeters ( 10 )) {}

		#endregion
	}

    public class Car : Vehicle
    {
		#region Public Constructors

        /// <summary>
        /// Cars and taxis match in size and differ only in marker style.
        /// </summary>
        public Car ( Position location )
            : base(null, Style.DefaultText, Styles.Car, location, TorveLin.Distance.FromMeters ( 5 )) {}

        public Car ( String name, Position location )
            : base(name, Style.DefaultText, Styles.Car, location, TorveLin.Distance.FromMeters ( 5 )) {}

		#endregion
	}

    public class Taxi : Vehicle
    {
		#region Public Constructors

        public Taxi ( Position location )
            : base(null, Style.DefaultText, Styles.Taxi, location, TorveLin.Distance.FromMeters ( 5 )) {}

        public Taxi (String name, Position location )
            : base(name, Style.DefaultText, Styles.Taxi, location, TorveLin.Distance.FromMeters ( 5 )) {}

		#endregion
	}

    public class DumpTruck : Vehicle
    {
		#region Public Constructors

		/// <summary>
		/// Dump trucks are sized like cars, not like trucks.
		/// </summary>
		public DumpTruck(Position location)
            : base(null, Style.DefaultText, Styles.DumpTruck, location, TorveLin.Distance.FromMeters ( 5 )) { }

		public DumpTruck(String name, Position location)
            : base(name, Style.DefaultText, Styles.DumpTruck, location, TorveLin.Distance.FromMeters ( 5 )) { }

		#endregion
	}

    public class Helicopter : Vehicle
    {
		#region Public Constructors
		
        public Helicopter ( Position location )
            : base(null, Style.DefaultText, Styles.Helicopter, location, TorveLin.Distance.FromMeters ( 5 )) {}

        public Helicopter (String name, Position location )
            : base(name, Style.DefaultText, Styles.Helicopter, location, TorveLin.Distance.FromMeters ( 5 )) {}

		#endregion
	}

    public class Bus : Vehicle
    {
		#region Public Constructors

        /// <summary>
        /// Both bus overloads share the bus style and a 5-meter size.
        /// </summary>
        public Bus ( Position location )
            : base(null, Style.DefaultText, Styles.Bus, location, TorveLin.Distance.FromMeters ( 5 )) {}

        public Bus (String name, Position location )
            : base(name, Style.DefaultText, Styles.Bus, location, TorveLin.Distance.FromMeters ( 5 )) {}

		#endregion
	}

    public class Railcar : Vehicle
    {
		#region Public Constructors
		
        /// <summary>
        /// Railcars are the largest vehicles here, at 20 meters.
        /// </summary>
        public Railcar ( Position location )
            : base(null, Style.DefaultText, Styles.Railcar, location, TorveLin.Distance.FromMeters ( 20 )) {}

        public Railcar (String name, Position location )
            : base(name, Style.DefaultText, Styles.Railcar, location, TorveLin.Distance.FromMeters ( 20 )) {}

		#endregion
	}
}
