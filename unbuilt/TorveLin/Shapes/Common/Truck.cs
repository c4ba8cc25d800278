using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Truck 
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public Truck(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.Truck,
                   location,
                   Distance.FromMeters(10))
        {
        }

        /// <summary/>
        public Truck(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.Truck,
                   location,
                   Distance.FromMeters(10))
        {
        }
        #endregion // Constructors
    }
}
