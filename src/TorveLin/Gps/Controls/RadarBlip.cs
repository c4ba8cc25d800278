/*
 * Places a blip on a radar face by its bearing and distance from a reference position. Setting
 * either position recomputes the bearing, which goes to the base as Value, and a vertical offset
 * scaled by the range given to SetRange. OnInvalidated turns that offset into a translation matrix
 * after rotating it with the base rotation. OnPaint applies the matrix before the base draws.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin;

namespace TorveLin.Gps.Controls {
    public sealed class RadarBlip : Blip {
        Position _location = Position.Empty;
        Position _orientation = Position.Empty;
        PointF _rangeLength;
        /// <summary>
        /// Reciprocal of the radar range in meters. It is zero until SetRange is called, so the
        /// offset stays at (0, -1) until then.
        /// </summary>
        float _rangeScale;

        Matrix _rangeTransform = new Matrix();
        
        public RadarBlip(Position position, Position orientation, Color color)
        : base(new Percent(1.0F), new Percent(0.1F), color, color) {
            _location = position;
            Orientation = orientation;
        }

        public Position Location {
            get { return _location; }
            set {
                if(!_location.Equals(value)) {
                    _location = value;
                    Distance range = _orientation.DistanceTo(_location).ToMeters();
                    // For example, a range of 1000 m gives a scale of 0.001, and a 500 m distance
                    // then gives y = -1 + 0.5 = -0.5.
                    _rangeLength = new PointF(0.0F, -1.0F + _rangeScale * (float)range.Value);
                    Value = _orientation.BearingTo(_location).DecimalDegrees;
                    OnInvalidated();
                }
            }
        }

        public Position Orientation {
            get { return _orientation; }
            set {
                if(!_orientation.Equals(value)) {
                    _orientation = value;
                    Distance range = _orientation.DistanceTo(_location).ToMeters();
                    _rangeLength = new PointF(0.0F, -1.0F + _rangeScale * (float)range.Value);
                    Value = _orientation.BearingTo(_location).DecimalDegrees;
                    OnInvalidated();
                }
            }
        }

        public void SetRange(Distance range) {
            _rangeScale = (float)(1.0 / range.ToMeters().Value);
            Distance distance = _orientation.DistanceTo(_location).ToMeters();
            _rangeLength = new PointF(0.0F, -1.0F + _rangeScale * (float)distance.Value);
            OnInvalidated();
        }

        protected override void OnInvalidated() {
            PointF[] translations = new PointF[] { _rangeLength };
            // The offset is rotated by the same rotation the base applies for the bearing. It is
            // then negated into a translation.
            RotationTransform.TransformVectors(translations);
            _rangeTransform.Reset();
            _rangeTransform.Translate(-translations[0].X, -translations[0].Y);
            base.OnInvalidated();
        }

        protected override void OnPaint(TorveLin.Drawing.GraphicsContextBase buffer) {
            buffer.Graphics.MultiplyTransform(_rangeTransform);
            base.OnPaint(buffer);
        }

        /// <summary>
        /// The matrix is released only on the first call, guarded by IsDisposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(!IsDisposed) {
                _rangeTransform.Dispose();
            }

            base.Dispose(disposing);

            if(disposing) {
                _rangeTransform = null;
            }
        }
    }
}
