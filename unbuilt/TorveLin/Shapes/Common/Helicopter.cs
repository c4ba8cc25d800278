using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Helicopter
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public Helicopter(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.Helicopter,
                   location,
                   Distance.FromMeters(5))
        {
        }

        /// <summary/>
        public Helicopter(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.Helicopter,
                   location,
                   Distance.FromMeters(5))
        {
        }
        #endregion // Constructors
    }
}
