using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Taxi
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public Taxi(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.Taxi,
                   location,
                   Distance.FromMeters(5))
        {
        }

        /// <summary/>
        public Taxi(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.Taxi,
                   location,
                   Distance.FromMeters(5))
        {
        }
        #endregion // Constructors
    }
}
