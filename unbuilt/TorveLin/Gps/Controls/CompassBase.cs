/*
 * Drives a gauge as a compass from a bearing that is either set directly or arrives from an
 * Interpreter's BearingChanged event. Each incoming bearing becomes a start and end angle,
 * adjusted to go the shorter way round, and is handed to the base interpolation. Each
 * interpolation step stores the intermediate value and runs SetBearing on the control's thread.
 * Depending on the rotation orientation, SetBearing either turns the first pointer to the bearing
 * or rotates the whole face through CounterRotationTransform, which OnBackBufferPaint applies
 * before the base drawing.
 */
using System;
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public abstract class CompassBase : Gauge
	{
		private Interpreter _interpreter;
		private CompassDisplayMode _displayMode;
		private CompassRotationOrientation _rotationType;
		private Azimuth _value;

		public CompassBase() : this("GPS.NET Compass Base (http://www.compassvendor.example") { }

		protected CompassBase(string text) : base(text) { }

		#region Protected Region
		protected Angle Deflection
		{
			get
			{
				// With no pointers, the deflection is the bearing itself unless the face is
				// north-upright. Otherwise it is the bearing minus the first pointer's value, so a
				// bearing of 30 and a pointer of 10 give 20.
				if (Pointers.Count == 0)
					return _rotationType != CompassRotationOrientation.NorthUpright ? (Angle)Bearing.Normalize() : Angle.Empty;
				else
					return new Angle(Bearing.Normalize().DecimalDegrees - Pointers[0].Value).Normalize();
			}
		}

		protected Interpreter Interpreter
		{
			get { return _interpreter; }
			set { _interpreter = value; }
		}

		protected virtual void SetBearing()
		{
			CounterRotationTransform.Reset();

			if (_rotationType == CompassRotationOrientation.NorthUpright)
			{
				if (Pointers.Count > 0)
					Pointers[0].Value = _value.Normalize().DecimalDegrees;
			}
			else
			{
				// The face turns the opposite way to the bearing around Origin, so a bearing of 90
				// rotates it by -90.
				CounterRotationTransform.RotateAt((float)-_value.DecimalDegrees, Origin);

				//rotate the font as native strings are not using the world transform on the mobile device
				if (Pointers.Count > 0 && Pointers[0].Value != 0)
					Pointers[0].Value = 0;
				else
					Repaint();
			}
		}

		protected void PolateAngle(ref double start, ref double end)
		{
			// Keeps interpolation on the short side of north. A start of 350 and an end of 10
			// become 350 and 370; a start of 10 and an end of 350 become 370 and 350.
			if (Math.Abs(end - start) > 180)
			{
				if (end < start)
					end = end + 360;
				else
					start = start + 360;
			}
		}
		#endregion

		#region Core Overrides
		protected override void Dispose(bool disposing)
		{
			if (_interpreter != null)
				_interpreter.BearingChanged -= OnValueChanged;

			base.Dispose(disposing);

			if (disposing)
				_interpreter = null;
		}

		protected override void OnValueChanged(object sender, EventArgs args)
		{
			AzimuthEventArgs e = (AzimuthEventArgs)args;

			// In Manual mode, bearings from the interpreter are ignored and the current value
			// stays as it is.
			if (_displayMode == CompassDisplayMode.Manual)
				return;

			if (_value.DecimalDegrees != e.Azimuth.DecimalDegrees)
			{
				double start = _value.Normalize().DecimalDegrees;
				double end = e.Azimuth.Normalize().DecimalDegrees;

				InterruptInterpolation();

				PolateAngle(ref start, ref end);

				ValueChanged(start, end);
			}
		}

		protected override void OnInterval()
		{
			base.OnInterval();
			Stop();
		}

		protected override void OnInterpolation(double value)
		{
			base.OnInterpolation(value);

			if (_value.DecimalDegrees != value)
			{
				_value = new Azimuth(value);

				// Interpolated values can exceed 360 after PolateAngle, and Bearing normalizes
				// them on read. Invoke marshals SetBearing to the control's thread and needs a
				// created handle.
				if (IsHandleCreated)
					Invoke(new MethodInvoker(SetBearing));
			}
		}

		protected override void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
			backBuffer.Graphics.MultiplyTransform(CounterRotationTransform);
			base.OnBackBufferPaint(backBuffer);
		}
		#endregion

		#region Public Region
		public void Swing(Azimuth endAngle)
		{
			double start = Bearing.Normalize().DecimalDegrees;
			double end = endAngle.Normalize().DecimalDegrees;

			PolateAngle(ref start, ref end);

			Swing(start, end);
		}

		public virtual CompassRotationOrientation RotationType
		{
			get { return _rotationType; }
			set
			{
				if (!_rotationType.Equals(value))
				{
					_rotationType = value;
					SetBearing();
					Repaint();
				}
			}
		}

		public CompassDisplayMode DisplayMode
		{
			get { return _displayMode; }
			set
			{
				if (!_displayMode.Equals(value))
				{
					switch (value)
					{
						case CompassDisplayMode.SatelliteDerivedBearing:
							if (_interpreter == null && !IsDesignMode)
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

		public virtual void SetInterpreter(Interpreter interpreter)
		{
			if (_interpreter != null)
				_interpreter.BearingChanged -= OnValueChanged;
			// The interpreter is stored before DisplayMode is set, because the
			// SatelliteDerivedBearing check throws without one. A null argument fails when
			// subscribing.
			_interpreter = interpreter;
			_interpreter.BearingChanged += OnValueChanged;
			DisplayMode = CompassDisplayMode.SatelliteDerivedBearing;
		}

		public Azimuth Bearing
		{
			get { return _value.Normalize(); }
			set
			{
				if (!_value.Equals(value))
				{
					_value = value;
					SetBearing();
				}
			}
		}
		#endregion
	}
}
