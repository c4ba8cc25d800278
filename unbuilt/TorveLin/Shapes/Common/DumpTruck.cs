using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class DumpTruck
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public DumpTruck(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.DumpTruck,
                   location,
                   Distance.FromMeters(5))
        {
        }

        /// <summary/>
        public DumpTruck(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.DumpTruck,
                   location,
                   Distance.FromMeters(5))
        {
        }
        #endregion // Constructors
    }
}
