/*
 * Models one rotating gauge element whose numeric value maps linearly to a rotation angle about an
 * origin. Setting Value or ZeroValue range-checks the input, recomputes the angle through
 * RotateTo, rebuilds the owned rotation matrix and raises Invalidated. InvokePaint and
 * InvokeResize forward to virtual hooks that derived elements override, and the base OnPaint
 * applies the rotation to the Graphics. Static helpers derive default zero and full-turn values
 * from a range. The matrix is released through Dispose or the finalizer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using TorveLin.Drawing;
using System.Drawing.Drawing2D;

namespace TorveLin.Controls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class RadialObject : IDisposable
    {
        #region Fields

        /// <summary>
        /// Represents an instance of the null radial object. This is a static/shared field.
        /// </summary>
        public static readonly RadialObject Null;

        protected readonly object SyncRoot = new object();

        private PointF _origin = PointF.Empty;
        private bool _visible = true;
        private double _minValue = double.MinValue;
        private double _maxValue = double.MinValue;
        private double _zeroValue;
        private double _threeSixyValue = 100;
        /// <summary>
        /// Starts below any ordinary minimum, so the constructor's Value assignment normally counts
        /// as a change and runs RotateTo.
        /// </summary>
        private double _value = double.MinValue;
        private double _angle;
        /// <summary>
        /// Degrees per value unit; AngleScale holds its reciprocal, value units per degree.
        /// </summary>
        private double _valueScale;
        private double _angleScale;
        protected Angle _width;
        private Percent _innerRadius;
        private Percent _outerRadius;
        private Matrix _rotationTransform = new Matrix();

        private bool _isDisposed;
        #region Events

        /// <summary>
        /// Occurs when an event has invalidated the current states of the radial object.
        /// </summary>
        public event EventHandler Invalidated;

        #endregion

        #endregion
        #region Static

        static RadialObject()
        {
            Null = new NullRadial();
            LicenseRoot.Activate();
        }

        /// <summary>
        /// For a range of 0 to 100 this gives a zero value of 50, the midpoint, and a full-turn
        /// value of 125, a quarter of the range past the maximum.
        /// </summary>
        internal static void CalculateProximals(double minValue, double maxValue, out double zeroValue, out double threeSixtyValue)
        {
            double v = maxValue - minValue;
            zeroValue = v * .5 + minValue;
            threeSixtyValue = maxValue + (v * .25);
        }

        internal static double Calculate0Value(double minValue, double maxValue)
        {
            double v = maxValue - minValue;
            return v *.5 + minValue;
        }

        internal static double Calculate360Value(double minValue, double maxValue)
        {
            double v = maxValue - minValue;
            return maxValue + (v * .25);
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Uses the minimum as the zero value and the maximum as the full-turn value, so the whole
        /// range spans one turn: 0 to 100 gives 3.6 degrees per unit.
        /// </summary>
        public RadialObject(double minValue, double maxValue, Percent innerRadius, Percent outerRadius)
            : this(minValue, minValue, maxValue, maxValue, innerRadius, outerRadius, PointF.Empty)
        {
        }

        public RadialObject(double minValue, double zeroValue, double maxValue, double threeSixtyValue, Percent innerRadius, Percent outerRadius, PointF origin)
        {
            if (minValue > maxValue)
                throw new ArgumentException("Parameters are invalid: minValue cannot be greater than maxValue");
            if (zeroValue < minValue || zeroValue > maxValue)
                throw new ArgumentException("Parameters are invalid: zeroValue must be between minValue and maxValue");

            _minValue = minValue;
            _zeroValue = zeroValue;
            _maxValue = maxValue;
            _threeSixyValue = threeSixtyValue;
            // The denominator works out to 2 × threeSixtyValue − minValue − maxValue; with 0 to
            // 100 and a full-turn value of 125 it is 150, so each unit turns 2.4 degrees.
            _valueScale = 360 / (threeSixtyValue - (minValue - (threeSixtyValue - maxValue)));
            _angleScale = 1 / _valueScale;
            _innerRadius = innerRadius;
            _outerRadius = outerRadius;
            _origin = origin;
 
            // Value is virtual, so a derived override runs here before the derived constructor
            // body has run.
            Value = minValue;
        }

        ~RadialObject()
        {
            Dispose(false);
        }

        #endregion

        #region Public properties

        public Percent InnerRadius
        {
            get { return _innerRadius; }
            protected set { _innerRadius = value; }
        }

        public Percent OuterRadius
        {
            get { return _outerRadius; }
            protected set { _outerRadius = value; }
        }

        public virtual bool Visible
        {
            get { return _visible; }
            set
            {
                if (!_visible.Equals(value))
                {
                    _visible = value;
                    OnInvalidated();
                }
            }
        }

        public virtual double ZeroValue
        {
            get { return _zeroValue; }
            set
            {
                // Moving the zero point shifts every angle, so the current value is rotated again;
                // the scale stays unchanged.
                if (value > _maxValue || value < _minValue)
                    throw new ArgumentOutOfRangeException("Value", string.Format("Value must be between {0} and {1}", _minValue, _maxValue));
                if (!value.Equals(_zeroValue))
                {
                    _zeroValue = value;
                    RotateTo(_value);
                    OnInvalidated();
                }
            }
        }

        public virtual double Value
        {
            get { return _value; }
            set
            {
                // Out-of-range values throw; assigning the current value again does nothing and
                // raises no event.
                if (value > _maxValue || value < _minValue)
                    throw new ArgumentOutOfRangeException("Value", string.Format("Value must be between {0} and {1}", _minValue, _maxValue));
                if (!value.Equals(_value))
                {
                    _value = value;
                    RotateTo(_value);
                    OnInvalidated();
                }
            }
        }

        /// <summary>
        /// Given an angle in degrees, determines if the angle is 
        /// contained within the arc of the pointer.
        /// </summary>
        public bool ArcContains(Angle angle)
        {
            // The arc is centered on this element's current angle and extends half the width to
            // each side; for example, at 350 with a width of 40 the normalized bounds are 330 and
            // 10.
            double minAngle = new Angle(Angle.DecimalDegrees - (Width.DecimalDegrees * .5)).Normalize().DecimalDegrees;
            double maxAngle = new Angle(Angle.DecimalDegrees + (Width.DecimalDegrees * .5)).Normalize().DecimalDegrees;
            double cmp = angle.Normalize().DecimalDegrees;
            // A reversed pair means the arc crosses 0 degrees. The upper bound moves past 360, and
            // test angles below 180 are shifted up as well, so 5 becomes 365 and falls inside 330
            // to 370, while 200 stays outside.
            if (maxAngle < minAngle)
            {
                maxAngle += 360;
                if (cmp < 180)
                    cmp += 360;
            }
            return cmp >= minAngle && cmp <= maxAngle;
        }

        public Angle Width
        {
            get { return _width; }
            protected set { _width = value; }
        }

        /// <summary>
        /// Gets the angle (degrees) of the value.
        /// </summary>
        public Angle Angle
        {
            get { return new Angle(_angle); }
        }

        public double MinimumValue
        {
            get { return _minValue; }
        }

        public double MaximumValue
        {
            get { return _maxValue; }
        }

        public bool IsDisposed
        {
            get { return _isDisposed; }
        }

        #endregion
        #region Protected properties

        protected double ValueScale
        {
            get { return _valueScale; }
        }

        protected double AngleScale
        {
            get { return _angleScale; }
        }

        protected Matrix RotationTransform
        {
            get { return _rotationTransform; }
        }

        #endregion
        #region Methods

        protected virtual void OnInvalidated()
        {
            if (Invalidated != null)
                Invalidated(this, new EventArgs());
        }

        /// <summary>
        /// Set the tilt of the radial object to a new value.
        /// </summary>
        /// <param name="value">The new value to set the radial to.</param>
        protected void RotateTo(double value)
        {
            // rotate the series and calculate the resulting angle
            _angle = (value - _zeroValue) * _valueScale;
            // The angle is (value − zero) × scale; with 0 to 100, zero 50 and scale 2.4, value 100
            // gives 120 degrees and value 0 gives −120. Resetting first keeps rotations from
            // accumulating, and the turn is made about _origin.
            _rotationTransform.Reset();
            _rotationTransform.RotateAt((float)_angle, _origin);
        }

        internal void InvokePaint(GraphicsContextBase buffer)
        {
            // Hidden elements skip OnPaint entirely, so the rotation transform is not applied for
            // them either.
            if (Visible)
                OnPaint(buffer);
        }

        protected virtual void OnPaint(GraphicsContextBase buffer)
        {
            // Multiplies rather than replaces the current transform and does not restore it, so
            // everything drawn afterwards on this Graphics is rotated by the current angle about
            // the origin.
            buffer.Graphics.MultiplyTransform(RotationTransform);
        }

        internal void InvokeResize(Matrix reverseTransform, Matrix worldTransform)
        {
            OnResize(reverseTransform, worldTransform);
        }

        protected virtual void OnResize(Matrix reverseTransform, Matrix worldTransform)
        {

        }
        #endregion
        #region IDisposable members

        protected virtual void Dispose(bool disposing)
        {
            // The matrix is released only on the first call; the flag is set either way, so later
            // calls do not dispose it again.
            if (!_isDisposed) _rotationTransform.Dispose();
            if (disposing) _rotationTransform = null;
            _isDisposed = true;
        }

        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            // Suppressing finalization means the finalizer's Dispose(false) never follows an
            // explicit Dispose.
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        #endregion
    }
}
