using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Railcar
        : Vehicle
    {
        #region Constructors
        /// <summary/>
        public Railcar(Position location)
            : base(null,
                   Style.DefaultText,
                   Styles.Styles.Railcar,
                   location,
                   Distance.FromMeters(20))
        {
        }

        /// <summary/>
        public Railcar(string name, Position location)
            : base(name,
                   Style.DefaultText,
                   Styles.Styles.Railcar,
                   location,
                   Distance.FromMeters(20))
        {
        }
        #endregion // Constructors
    }
}
