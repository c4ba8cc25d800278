using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Bus
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public Bus(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.Bus,
                   location,
                   Distance.FromMeters(5))
        {
        }

        /// <summary/>
        public Bus(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.Bus,
                   location,
                   Distance.FromMeters(5))
        {
        }
        #endregion // Constructors
    }
}
