using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Car
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public Car(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.Car,
                   location,
                   Distance.FromMeters(5))
        {
        }

        /// <summary/>
        public Car(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.Car,
                   location,
                   Distance.FromMeters(5))
        {
        }
        #endregion // Constructors
    }
}
