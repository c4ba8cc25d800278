/*
 * Shows one satellite as a blip on a radial display. Its azimuth sets the blip's angle, its
 * elevation pulls it inward from the rim, its signal-to-noise ratio picks the fill and outline
 * colours, and its pseudorandom number becomes the label. Assigning Satellite copies all of these
 * into the base Blip at once. OnInvalidated turns the elevation offset into a translation matrix
 * that OnPaint applies before the base draws, and OnResize centres the label on the same shifted
 * point.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls {
    public sealed class SatelliteBlip : Blip {
        SatelliteSignalStrengthColorInterpolation _intepolatedSignalFillColors;
        SatelliteSignalStrengthColorInterpolation _intepolatedSignalOutlineColors;
        Satellite _satellite;
        /// <summary>
        /// The elevation as an upward vector in unit space: elevation times 1/90, negated. So 90
        /// degrees gives (0, -1), 45 gives (0, -0.5) and 0 gives no offset.
        /// </summary>
        PointF _elevationLength;
        Matrix _elevationTransform = new Matrix();
        float _elevationScale = 1.0F / 90.0F;
        
        public SatelliteBlip(Satellite satellite)
        : this(satellite, DisposalManager.Font("Tahoma", 6.0F, FontStyle.Regular), Color.Black, SatelliteSignalStrengthColorInterpolation.Default) {}

        public SatelliteBlip(Satellite satellite, Font font, Color textColor)
        : this(satellite, font, textColor, SatelliteSignalStrengthColorInterpolation.Default) {}

        public SatelliteBlip(Satellite satellite, Font font, Color textColor, SatelliteSignalStrengthColorInterpolation colors)
        : this(satellite, font, textColor, colors, colors) {}
        
        public SatelliteBlip(Satellite satellite, Font font, Color textColor, SatelliteSignalStrengthColorInterpolation outlineColors, SatelliteSignalStrengthColorInterpolation fillColors)
        : base(new Percent(1.0F), new Percent(0.1F), Color.LimeGreen, textColor, 1.0F, font, textColor, String.Empty) {
            _intepolatedSignalFillColors = fillColors;
            _intepolatedSignalOutlineColors = outlineColors;

            Satellite = satellite;
        }

        public Satellite Satellite {
            get { return _satellite; }
            set {
                // The satellite is dereferenced at once, so null is not accepted; the colours are
                // read back through the two signal properties.
                _satellite = value;
                Value = _satellite.Azimuth.DecimalDegrees;
                _elevationLength = new PointF(0.0F, (float)-_satellite.Elevation.DecimalDegrees * _elevationScale);
                FillColor = SignalFillColor;
                OutlineColor = SignalOutlineColor;
                Text = _satellite.PseudorandomNumber.ToString();
            }
        }

        public string Name {
            get { return _satellite.Name; }
        }

        public Color SignalFillColor {
            // Indexes the interpolation by the current signal-to-noise ratio, so the colour
            // follows the satellite's latest reading.
            get { return _intepolatedSignalFillColors[_satellite.SignalToNoiseRatio.Value]; }
        }

        public Color SignalOutlineColor {
            get { return _intepolatedSignalOutlineColors[_satellite.SignalToNoiseRatio.Value]; }
        }

        public override string ToString() {
            return _satellite.Name;
        }

        protected override void OnInvalidated() {
            // TransformVectors ignores the translation part of RotationTransform, so only the
            // blip's turn is applied to the offset. Translating by its negative moves the blip
            // toward the centre along its own radius: a full unit at elevation 90, not at all at
            // elevation 0.
            PointF[] translations = new PointF[] { _elevationLength };
            RotationTransform.TransformVectors(translations);
            _elevationTransform.Reset();
            _elevationTransform.Translate(-translations[0].X, -translations[0].Y);
            base.OnInvalidated();
        }

        protected override void OnResize(Matrix reverseTransform, Matrix worldTransform) {
            base.OnResize(reverseTransform, worldTransform);

            // Translate the text
            Matrix transform = new Matrix();
            // Matrix.Multiply prepends by default, so the point is rotated first and then mapped
            // by the world transform.
            transform.Multiply(worldTransform);
            transform.Multiply(RotationTransform);

            // The blip sits at y = -1 before the elevation shift, so the label point is (0, -1 +
            // elevation/90): 0 at elevation 90 and -1 at elevation 0.
            PointF[] points = new PointF[] { new PointF(0, -1.0F - _elevationLength.Y) };
            transform.TransformPoints(points);
            transform.Dispose();
            LayoutRectangle = RectangleFHelper.CenterOn(LayoutRectangle, points[0]);
        }

        protected override void OnPaint(TorveLin.Drawing.GraphicsContextBase buffer) {
            // Uses the offset from the last OnInvalidated, so a changed rotation or satellite
            // appears only after that has run.
            buffer.Graphics.MultiplyTransform(_elevationTransform);
            base.OnPaint(buffer);
        }

        protected override void Dispose(bool disposing) {
            if(!IsDisposed) {
                _elevationTransform.Dispose();
            }

            base.Dispose(disposing);

            if(disposing) {
                _elevationTransform = null;
                _intepolatedSignalFillColors = null;
                _intepolatedSignalOutlineColors = null;
            }
        }
    }
}
