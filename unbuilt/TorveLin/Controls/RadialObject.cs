/*
 * Maps a numeric value onto a needle angle for round dial gauges. The constructor turns a value
 * range into degrees per unit. Each change to Value or ZeroValue recomputes the angle, rebuilds a
 * rotation matrix about the origin and raises Invalidated so a host can repaint. The host calls
 * InvokePaint, which skips hidden objects and otherwise runs OnPaint. The base OnPaint multiplies
 * the buffer's transform by the rotation, so whatever a derived class draws afterwards is turned
 * by the current angle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GD = TorveLin.Drawing;

namespace TorveLin.Controls
{
    #region RadialObject
    /// <summary>
    /// Defines a radial object for rendering within a RadialContext.
    /// </summary>
    public abstract class RadialObject : IDisposable
    {
        /// <summary>
        /// Created by the static field initializers, which run before the static constructor body.
        /// </summary>
        public static readonly RadialObject Null = new NullRadial();
        private double _zeroValue;
        private double _angle;
        private double _valueScale;
        private double _angleScale;
        private PointF _origin = PointF.Empty;
        private bool _visible = true;
        private double _minValue = Double.MinValue;
        private double _maxValue = Double.MinValue;
        private double _threeSixyValue = 100;
        /// <summary>
        /// Starts at Double.MinValue so the constructor's assignment Value = minValue normally
        /// counts as a change and builds the first rotation.
        /// </summary>
        private double _value = Double.MinValue;
        /// <summary>
        /// RotateTo rebuilds this from identity on every value or zero change. RotationTransform
        /// hands out this same instance, not a copy.
        /// </summary>
        private Matrix _rotationTransform = new Matrix();
        /// <summary>
        /// The width of the arc segment for this RadialObject.
        /// </summary>
        protected Angle _width;
        /// <summary>
        /// The inner radius to use when rendering this RadialObject.
        /// </summary>
        private Percent _innerRadius;
        /// <summary>
        /// The outer radius to use when rendering this RadialObject.
        /// </summary>
        private Percent _outerRadius;
        /// <summary>
        /// The object to use as a synchronization point.
        /// </summary>
        protected readonly object SyncRoot = new object();
        /// <summary>
        /// Has this object been disposed?
        /// </summary>
        private bool _isDisposed;

        static RadialObject()
        {
            // Runs once, before the first instance is created or any static member is used.
            GD.LicenseRoot.Activate();
        }

        /// <summary>
        /// Puts the zero point halfway through the range and the three-sixty value a quarter of the
        /// range past the maximum. For 0 to 100 that gives 50 and 125.
        /// </summary>
        internal static void CalculateProximals(double minValue, double maxValue, out double zeroValue, out double threeSixtyValue)
        {
            double diff = maxValue - minValue;
            zeroValue = (diff * .5) + minValue;
            threeSixtyValue = maxValue + (diff * .25);
        }
        /// <summary>
        /// Same zero point as CalculateProximals: for 20 to 60, 20 + 40 * .5 = 40.
        /// </summary>
        internal static double Calculate0Value(double minValue, double maxValue)
        {
            double diff = maxValue - minValue;
            return (diff * .5) + minValue;
        }
        /// <summary>
        /// Same three-sixty value as CalculateProximals: for 20 to 60, 60 + 40 * .25 = 70.
        /// </summary>
        internal static double Calculate360Value(double minValue, double maxValue)
        {
            double diff = maxValue - minValue;
            return maxValue + (diff *.25);
        }

        /// <summary>
        /// Raised when a RadialObject is invalidated, thus it must be redrawn.
        /// </summary>
        public event EventHandler Invalidated;
        /// <summary>
        /// Passes minValue as the zero point and maxValue as the three-sixty value. The scale in
        /// the other constructor then becomes 360 / (max - min), which for 0 to 100 is 3.6 degrees
        /// per unit, and the needle turns about (0, 0).
        /// </summary>
        public RadialObject(double minValue, double maxValue, Percent innerRadius, Percent outerRadius)
            : this(minValue, minValue, maxValue, maxValue, innerRadius, outerRadius, PointF.Empty)
        {
        }
        public RadialObject(double minValue, double zeroValue, double maxValue, double threeSixtyValue, Percent innerRadius, Percent outerRadius, PointF origin)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentException("Parameters are invalid: minValue cannot be greater than maxValue");
            }
            if (zeroValue < minValue || zeroValue > maxValue)
            {
                throw new ArgumentException("Parameters are invalid: zeroValue must be between minValue and maxValue");
            }

            _minValue = minValue;
            _zeroValue = zeroValue;
            _maxValue = maxValue;
            _threeSixyValue = threeSixtyValue;
            // Widens the span by (threeSixtyValue - maxValue) at both ends and maps it to a full
            // turn. With 0, 100 and 125: 125 - (0 - 25) = 150, so 360 / 150 = 2.4 degrees per
            // unit.
            _valueScale = 360.0 / (threeSixtyValue - (minValue - (threeSixtyValue - maxValue)));
            // The inverse, in units per degree: 1 / 2.4 is about 0.417 for the example above.
            _angleScale = 1.0 / _valueScale;
            _innerRadius = innerRadius;
            _outerRadius = outerRadius;
            _origin = origin;
            // Goes through the virtual Value setter, which validates, calls RotateTo and raises
            // Invalidated. No handler can be attached yet, and a derived override runs before the
            // derived constructor body.
            Value = minValue;
        }
        ~RadialObject()
        {
            // Runs only when Dispose was not called, since Dispose suppresses finalization.
            Dispose(false);
        }
        /// <summary>
        /// The inner radius to use when rendering this RadialObject.
        /// </summary>
        public Percent InnerRadius
        {
            get
            {
                return _innerRadius;
            }
            protected set
            {
                _innerRadius = value;
            }
        }
        /// <summary>
        /// The outer radius to use when rendering this RadialObject.
        /// </summary>
        public Percent OuterRadius
        {
            get
            {
                return _outerRadius;
            }
            protected set
            {
                _outerRadius = value;
            }
        }

        /// <summary>
        /// Indicates whether or not this RadialObject should be rendered.
        /// </summary>
        public virtual bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                // Invalidated is raised only when the flag actually changes.
                if (!_visible.Equals(value))
                {
                    _visible = value;
                    OnInvalidated();
                }
            }
        }
        /// <summary>
        /// Gets or sets the starting zero value for this RadialObject.
        /// </summary>
        /// <exception cref="ArgumentException">The ZeroValue is invalid.</exception>
        public virtual double ZeroValue
        {
            get
            {
                return _zeroValue;
            }
            set
            {
                if (value > _maxValue || value < _minValue)
                {
                    throw new ArgumentOutOfRangeException("Value", String.Format("Value must be between {0} and {1}", _minValue, _maxValue));
                }
                if (!value.Equals(_zeroValue))
                {
                    _zeroValue = value;
                    // The angle is measured from the zero point, so the current value is rotated
                    // again even though it did not change.
                    RotateTo(_value);
                    OnInvalidated();
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for this RadialObject.
        /// </summary>
        /// <remarks>
        /// Setting this property will invoke an Invalidate event, which will cause the 
        /// RadialContext to invoke this object's protected Paint method.
        /// </remarks>
        /// <exception cref="ArgumentException">When the value is less-than the MinValue or greater-than the MaxValue.</exception>
        public virtual double Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (value > _maxValue || value < _minValue)
                {
                    throw new ArgumentOutOfRangeException("Value", String.Format("Value must be between {0} and {1}", _minValue, _maxValue));
                }
                // Setting the same value again does no work and raises no event.
                if (!value.Equals(_value))
                {
                    _value = value;
                    RotateTo(_value);
                    OnInvalidated();
                }
            }
        }
        /// <summary>
        /// Determines whether or not the arc contains a given angle.
        /// </summary>
        /// <param name="angle">The angle to test</param>
        /// <returns>True when the angle is within the arc of this object.</returns>
        public bool ArcContains(Angle angle)
        {
            // normalize both angles
            double lowerBound = new Angle(Angle.DecimalDegrees - Width.DecimalDegrees *.5).Normalize().DecimalDegrees;
            // The arc is centred on the current rotation angle and spans Width, half on each side.
            // With an angle of 350 and a width of 40, the normalized bounds are 330 and 10.
            double upperBound = new Angle(Angle.DecimalDegrees + Width.DecimalDegrees * .5).Normalize().DecimalDegrees;
            double angleToTest = angle.Normalize().DecimalDegrees;

            // if the upper bound is less-than the lower bound, it means
            // the arc crosses the 360-degree/0-degree boundary, so we
            // adjust both angles to allow for a valid comparison
            if (upperBound < lowerBound)
            {
                // Adding a full turn to the upper bound, and to any tested angle below 180, makes
                // the range contiguous. In the example the range becomes 330 to 370: a test angle
                // of 5 becomes 365 and passes, and 340 stays as it is and also passes.
                upperBound += 360;
                if (angleToTest < 180)
                    angleToTest += 360;
            }

            return (angleToTest >= lowerBound && angleToTest <= upperBound);
        }
        /// <summary>
        /// Indicates the width of the arc to display.
        /// </summary>
        public Angle Width
        {
            get
            {
                return _width;
            }
            protected set
            {
                _width = value;
            }
        }
        /// <summary>
        /// Indicates the angle of rotation.
        /// </summary>
        public Angle Angle
        {
            get
            {
                // Degrees as computed by RotateTo, not normalized, so the value can be negative or
                // above 360.
                return new Angle(_angle);
            }
        }
        public double MinimumValue
        {
            get
            {
                return _minValue;
            }
        }
        public double MaximumValue
        {
            get
            {
                return _maxValue;
            }
        }

        public bool IsDisposed
        {
            get
            {
                return _isDisposed;
            }
        }
        protected double ValueScale
        {
            get
            {
                return _valueScale;
            }
        }
        protected double AngleScale
        {
            get
            {
                return _angleScale;
            }
        }
        /// <summary>
        /// A live matrix: changes made through it last until the next RotateTo resets it.
        /// </summary>
        protected Matrix RotationTransform
        {
            get
            {
                return _rotationTransform;
            }
        }

        protected virtual void OnInvalidated()
        {
            if (Invalidated != null)
            {
                Invalidated(this, new EventArgs());
            }
        }
        protected void RotateTo(double value)
        {
            // Degrees from the zero point. With a zero of 50 and 2.4 degrees per unit, a value of
            // 75 gives 60 and a value of 0 gives -120.
            double rotation = (value - _zeroValue) * _valueScale;
            _angle = rotation;
            // RotateAt composes onto the existing matrix, so the matrix is reset first to keep the
            // rotation absolute rather than cumulative.
            _rotationTransform.Reset();

            _rotationTransform.RotateAt((float)_angle, _origin);
        }
        internal void InvokePaint(GD.GraphicsContextBase buffer)
        {
            // Hidden objects skip OnPaint entirely, so the rotation is not applied to the buffer
            // either.
            if (Visible)
            {
                OnPaint(buffer);
            }
        }

        /// <summary>
        /// Overrides that call this before drawing get their shapes turned by the current angle
        /// about the origin given to the constructor.
        /// </summary>
        protected virtual void OnPaint(GD.GraphicsContextBase buffer)
        {
            // multiple the world transform with the gauge's rotation
            // transform to mimic angular rotation 
            buffer.Graphics.MultiplyTransform(RotationTransform);
        }
        internal void InvokeResize(Matrix reverseTransform, Matrix worldTransform)
        {
            OnResize(reverseTransform, worldTransform);
        }

        /// <summary>
        /// Does nothing by default. Derived classes override it to react to the transforms the host
        /// passes through InvokeResize.
        /// </summary>
        protected virtual void OnResize(Matrix reverseTransform, Matrix worldTransform)
        {
        }
 
        protected virtual void Dispose(bool disposing)
        {
            // The guard keeps a second call from disposing the matrix again.
            if (!_isDisposed)
            {
                _rotationTransform.Dispose();
            }
            if (disposing)
            {
                // The reference is dropped only on an explicit Dispose, so RotationTransform
                // returns null afterwards.
                _rotationTransform = null;
            }

            _isDisposed = true;
        }

        #region IDisposable Members
        public void Dispose()
        {
            // After this call the finalizer will not run, so Dispose(false) is not repeated.
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        #endregion
    }

    #endregion
}
