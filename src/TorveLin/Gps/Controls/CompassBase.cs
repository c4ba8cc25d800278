/*
 * Drives a rotating compass gauge from a bearing that is set directly, swung to, or fed by an
 * interpreter's BearingChanged event. New bearings pass through PolateAngle so that the base gauge
 * interpolates along the shorter arc. Each interpolated step lands in OnInterpolation, which
 * stores it and runs SetBearing on the control's thread. In north-up mode SetBearing moves the
 * first pointer; in the other mode it turns CounterRotationTransform, which OnBackBufferPaint
 * applies before the base paints. Interpreter events are ignored unless DisplayMode is
 * SatelliteDerivedBearing, and SetInterpreter must be called before that mode can be chosen
 * outside design mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls {
	[ToolboxBitmap(typeof(Compass))]
	public abstract class CompassBase : Gauge {
		Interpreter _interpreter;
		CompassDisplayMode _displayMode;
		CompassRotationOrientation _rotationType;
        /// <summary>
        /// Stored unnormalized, because interpolated values can exceed 360 after PolateAngle;
        /// Bearing normalizes them on read.
        /// </summary>
        Azimuth _value;

        public CompassBase()
        : this("GPS.NET Compass Base (http://www.compass-vendor.example") {}

		protected CompassBase(string text)
        : base(text) {}

		
        /// <summary>
        /// With no pointers this is the whole bearing in the rotated mode and empty in north-up.
        /// Otherwise it is the bearing less the first pointer's value, normalized: a bearing of 30
        /// with the pointer at 350 gives -320, which normalizes to 40.
        /// </summary>
        protected Angle Deflection {
            get {
                if(Pointers.Count == 0) {
                    if(_rotationType != CompassRotationOrientation.NorthUp) {
                        return (Angle)Bearing.Normalize();
                    } else {
                        return Angle.Empty;
                    }
                } else {
                    return new Angle(Bearing.Normalize().DecimalDegrees - Pointers[0].Value).Normalize();
                }
            }
        }

		protected Interpreter Interpreter {
			get { return _interpreter;  }
			set { _interpreter = value; }
		}

        protected virtual void SetBearing() {
            // Each call starts from a reset counter-rotation, so rotations never accumulate across
            // calls.
            CounterRotationTransform.Reset();

            if(_rotationType == CompassRotationOrientation.NorthUp) {
                if(Pointers.Count > 0) {
                    Pointers[0].Value = _value.Normalize().DecimalDegrees;
                }
            } else {
                // Rotates the whole canvas by minus the bearing about Origin, for example -90 for
                // a bearing of 90.
                CounterRotationTransform.RotateAt((float)-_value.DecimalDegrees, Origin);

                // When the pointer already reads zero, setting it would change nothing, so a
                // repaint is requested directly to show the new rotation.
                if(Pointers.Count > 0 && Pointers[0].Value != 0) {
                    // All the action took place in the counter rotation ... just reset.
                    Pointers[0].Value = 0;
                } else {
                    Repaint();
                }
            }
        }

        /// <summary>
        /// Shifts one end by 360 when the ends are more than 180 apart, so interpolating from start
        /// to end covers the shorter arc. For start 350 and end 10, end becomes 370, a 20-degree
        /// swing; for start 10 and end 350, start becomes 370. Both callers pass normalized values.
        /// </summary>
        protected void PolateAngle(ref double start, ref double end) {
            if(Math.Abs(end - start) > 180) {
                if(end < start) {
                    end = end + 360;
                } else {
                    start = start + 360;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // Unsubscribes before the base dispose so the interpreter no longer calls back into
            // this control.
            if(_interpreter != null) {
                _interpreter.BearingChanged -= OnValueChanged;
            }

            base.Dispose(disposing);

            if(disposing) {
                _interpreter = null;
            }
        }

		protected override void OnValueChanged(object sender, EventArgs args) {
		    // The cast assumes BearingChanged supplies AzimuthEventArgs; any other argument type
		    // throws here.
		    AzimuthEventArgs e = (AzimuthEventArgs)args;

            if(_displayMode == CompassDisplayMode.Manual) {
                return;
            }

            if(_value.DecimalDegrees != e.Azimuth.DecimalDegrees) {
                // The start is the current, possibly mid-interpolation, value, so an interrupted
                // swing continues from where it had reached instead of jumping.
                double start = _value.Normalize().DecimalDegrees, end = e.Azimuth.Normalize().DecimalDegrees;

                // Interrupt the current interpolation because a new one has been specified
                InterruptInterpolation();

                PolateAngle(ref start, ref end);

                ValueChanged(start, end);
            }
        }
        
        protected override void OnInterval() {
            base.OnInterval();
            Stop();
        }

        /// <summary>
        /// Receives each interpolated angle, which may lie above 360. The UI update is marshalled
        /// with Invoke and is skipped before the handle exists, though _value is still kept.
        /// </summary>
        protected override void OnInterpolation(double value) {
            base.OnInterpolation(value);

            if(_value.DecimalDegrees != value) {
                _value = new Azimuth(value);
                if(IsHandleCreated) {
                    Invoke(new MethodInvoker(SetBearing));
                }
            }
        }

        /// <summary>
        /// In north-up mode SetBearing leaves this transform reset, so only the rotated mode turns
        /// the canvas.
        /// </summary>
        protected override void OnBackBufferPaint(GraphicsContextBase backBuffer) {
			// Transform the canvas for rotation
			backBuffer.Graphics.MultiplyTransform(CounterRotationTransform);
		    
            // Render pointers on top
			base.OnBackBufferPaint(backBuffer);
		}
        
        /// <summary>
        /// Swings from the current normalized bearing to endAngle along the shorter arc, whatever
        /// the DisplayMode.
        /// </summary>
        public void Swing(Azimuth endAngle) {
            Azimuth normalizedStartAngle = Bearing.Normalize();
            double start = normalizedStartAngle.DecimalDegrees, end = endAngle.Normalize().DecimalDegrees;
            
            PolateAngle(ref start, ref end);

            base.Swing(start, end);
        }
        
        /// <summary>
        /// Gets/Sets the rotation type used in the rendering of the compass.
        /// </summary>
        [System.ComponentModel.DefaultValue(CompassRotationOrientation.NorthUp)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Description("The method of displaying the cardinal direction.")]
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Browsable(true)]
        public virtual CompassRotationOrientation RotationType {
            get { return _rotationType; }
            // A change re-runs SetBearing so that the pointer or the counter-rotation is rebuilt
            // for the new mode.
            set {
                if(!_rotationType.Equals(value)) {
                    _rotationType = value;
                    SetBearing();
                    Repaint();
                }
            }
        }

        /// <summary>
        /// Gets/Sets the display mode of the Compass
        /// </summary>
        [System.ComponentModel.DefaultValue(CompassDisplayMode.Manual)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Description("Defines how the bearing is derived.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Behavior")]
        public CompassDisplayMode DisplayMode {
            get { return _displayMode; }
            set {
                if(!_displayMode.Equals(value)) {
                    // The mode is stored only after validation, so a rejected satellite mode
                    // leaves the current mode in place; any other mode calls Stop first.
                    switch(value) {
                        case CompassDisplayMode.SatelliteDerivedBearing:
                            if(_interpreter == null && !IsDesignMode)
                                throw new ArgumentException("DisplayMode cannot be set to SatelliteDerived without an Interpreter present. Use the SetInterpreter method.");
                            break;
                        default:
                            Stop();
                            break;
                    }
                    _displayMode = value;
                }
            }
        }

        /// <summary>
        /// Moves the BearingChanged subscription from any previous interpreter to this one, so
        /// setting the same interpreter again still leaves a single subscription. The argument is
        /// dereferenced and must not be null. Once it is set, the DisplayMode check passes.
        /// </summary>
        public virtual void SetInterpreter(Interpreter interpreter) {
            if(_interpreter != null) {
                _interpreter.BearingChanged -= OnValueChanged;
            }
            _interpreter = interpreter;
            _interpreter.BearingChanged += OnValueChanged;
            DisplayMode = CompassDisplayMode.SatelliteDerivedBearing;
        }

		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("The tick marks representing the direction in degrees.")]
        [System.ComponentModel.DefaultValue(typeof(Azimuth), "0.0000°")]
		[System.ComponentModel.Localizable(false)]
		[System.ComponentModel.Browsable(true)]
        public Azimuth Bearing {
			// Reads are always normalized, so a stored 370 reads back as 10.
			get { return _value.Normalize(); }
			// A direct set jumps through SetBearing with no interpolation. The comparison is on
			// the raw stored value, so 370 and 10 count as different.
			set {
				if(!_value.Equals(value)) {
                    _value = value;
                    SetBearing();
				}
			}
		}
	}
}
