/*
 * Animates a circular gauge toward new values and paints its face from cached off-screen images. A
 * value change flows from ValueChanged to Swing to Interpolate, which fills a shared list of
 * intermediate values. A System.Threading.Timer removes one value per tick and hands it to
 * OnInterpolation, or calls OnInterval when the list is empty. CreateBackground renders the face,
 * tick marks and labels once into _userBackground, and CreateEffect renders the glass overlay into
 * _userEffect. OnBackBufferPaint copies the background and then paints the pointers on every
 * repaint, while subclasses supply labels, pointers and tick templates through the protected hooks
 * and lists.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using TorveLin.Drawing;
using System.Collections.Generic;
using System.Threading;

namespace TorveLin.Controls
{
	public abstract class Gauge : CoreControl
	{	
		#region Fields

		/// <summary>
		/// Centre of the client area, recomputed in OnBackBufferResize; for a 200×150 client it is
		/// (100, 75).
		/// </summary>
		PointF _origin;
		/// <summary>
		/// Half the client width and height, so it always matches _origin's coordinates.
		/// </summary>
		SizeF _ellipticalRadius;

		/// <summary>
		/// _ellipticalRadius truncated by SizeF.ToSize: a 201×151 client gives a radius of (100.5,
		/// 75.5) and a size of (100, 75).
		/// </summary>
		Size _ellipticalSize;

		// Set here, not in the constructor: the base constructor may already resize the control.
		List<RadialObject> _pointers = new List<RadialObject>(3);
		/// <summary>
		/// Owned by the control: SetupLabels disposes every label before clearing the list and
		/// letting OnSetupLabels refill it.
		/// </summary>
		List<RadialObject> _labels = new List<RadialObject>(12);

		/// <summary>
		/// One template object per tick kind. CreateBackground steps its Value from MinimumValue to
		/// MaximumValue and paints it at each step, rather than holding one object per tick.
		/// </summary>
		RadialObject _majorTick;
		RadialObject _minorTick;

		/// <summary>
		/// Created by the first Start outside design mode and reused afterwards through Change. Its
		/// callback runs on a thread-pool thread, not the UI thread.
		/// </summary>
		System.Threading.Timer _intervalTimer;
		GaugeFramerate _framerate;
		/// <summary>
		/// Tick period. It is set by the Framerate setter and overwritten by Start with the
		/// interval actually used.
		/// </summary>
		TimeSpan _currentInterval;

		/// <summary>
		/// Records that Start was requested, even in design mode where no timer is made, so
		/// OnStabilized can restart the timer.
		/// </summary>
		bool _isTimerStarted;

		/// <summary>
		/// Pending animation values, head first, and null until the first Interpolate. Both the UI
		/// thread and the timer thread change it, so each read-modify step locks on the list
		/// itself.
		/// </summary>
		List<double> _interpolatedValues;

		/// <summary>
		/// Cached images rebuilt by CreateBackground and CreateEffect; each rebuild disposes the
		/// previous context.
		/// </summary>
		GraphicsContextBase _userBackground;
		GraphicsContextBase _userEffect;
		
		/// <summary>
		/// Fills the area outside the elliptical face; copied from Parent.BackColor when the parent
		/// or its color changes.
		/// </summary>
		Color _parentBackColor;
		SolidBrush _backColorBrush = new SolidBrush(DefaultBackColor);
		#endregion

		#region Initialize New Instance

		/// <summary>
		/// Chains to the text constructor with a fixed default text.
		/// </summary>
		protected Gauge() : this("PrireLin Guage Control (http://www.gauge-controls.example")
		{
		}
		protected Gauge(string text)
			: base(text)
		{
			// Setting Framerate here also derives _currentInterval, which Start() and Swing read.
			this.Framerate = GaugeFramerate.Default;

			_minorTick = RadialObject.Null;
			_majorTick = RadialObject.Null;

			// Base construction may have changed BackColor, so the face brush is synced with it.
			_backColorBrush.Color = this.BackColor;
		}
		#endregion

		#region Properties

		[Category("Behavior")]
		[Browsable(true)]
		[Description("Controls the rate at which the control updates.")]
        [DefaultValue(GaugeFramerate.Default)]
		public GaugeFramerate Framerate
		{
			get { return _framerate; }
			set
			{
				if(!_framerate.Equals(value))
				{
					_framerate = value;
					// The enum's integer value is used as frames per second: a value of 25 gives
					// 1/25 s = 400,000 ticks = 40 ms. A running timer keeps its old period; the
					// new interval takes effect on the next Start or Swing.
					_currentInterval = new TimeSpan((long)((1.0d / (int)_framerate) * TimeSpan.TicksPerSecond));
				}
			}
		}

        private InterpolationMethod _primaryInterpolationMethod = InterpolationMethod.Sine;
        private InterpolationMethod _collisionInterpolationMethod = InterpolationMethod.Cosine;
        
        private Color _majorTickColor = Color.Black;
        private Color _minorTickColor = Color.Black;

		private Font _majorFont = DisposalManager.Font("Arial", 10f, FontStyle.Bold);
		private Font _minorFont = DisposalManager.Font("Arial", 8f, FontStyle.Regular);

		private Color _majorFontColor = Color.Black;
        private Color _minorFontColor = Color.Black;

		private GaugeInterpolationRate _interpolationRate = GaugeInterpolationRate.HighConfidence;
        private TimeSpan _interpolationTime = new TimeSpan(0, 0, 1);
		private TimeSpan _elapsed = TimeSpan.Zero;
		private DateTime _last = DateTime.MinValue;
		
		[Browsable(true)]
		[DefaultValue(GaugeInterpolationRate.HighConfidence)]
		[Description("Controls the time taken to interpolate value changes.")]
        [Category("Behavior")]
		public virtual GaugeInterpolationRate InterpolationRate
		{
			get { return _interpolationRate; }
			set
			{
				if (!_interpolationRate.Equals(value))
				{
					_interpolationRate = value;
				}
			}
		}

		protected InterpolationMethod PrimaryInterpolationMethod
		{
			get { return _primaryInterpolationMethod; }
			set { _primaryInterpolationMethod = value; }
		}
		
		protected InterpolationMethod CollisionInterpolationMethod
		{
			get { return _collisionInterpolationMethod; }
			set { _collisionInterpolationMethod = value; }
		}

		protected Font MajorFont
		{
			get { return _majorFont; }
			set
			{
				// Appearance setters share one pattern. They mark the face OwnerDrawn, rebuild,
				// and call ResumePaint only when this setter did the suspending. A caller that
				// already suspended painting, as ForeColor does, therefore gets a single repaint
				// at the end.
				if (!_majorFont.Equals(value))
				{
					_majorFont = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					// The hook runs before labels and background are rebuilt. SetupLabels itself
					// calls CreateBackground, so the background is built twice per change.
					OnMajorFontChanged();
					SetupLabels();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected virtual void OnMajorFontChanged()
		{
		}
		
		protected Color MajorFontColor
		{
			get { return _majorFontColor; }
			set
			{
				if (!_majorFontColor.Equals(value))
				{
					_majorFontColor = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					OnMajorFontColorChanged();
					SetupLabels();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected virtual void OnMajorFontColorChanged()
		{
		}

		protected Font MinorFont
		{
			get { return _minorFont; }
			set
			{
				if (!_minorFont.Equals(value))
				{
					_minorFont = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					OnMinorFontChanged();
					SetupLabels();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected virtual void OnMinorFontChanged()
		{
		}

		protected Color MinorFontColor
		{
			get { return _minorFontColor; }
			set
			{
				if (!_minorFontColor.Equals(value))
				{
					_minorFontColor = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();

					OnMinorFontColorChanged();
					SetupLabels();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected virtual void OnMinorFontColorChanged()
		{
		}
		
		protected RadialObject MajorTick
		{
			get { return _majorTick; }
			set
			{
				// Tick template changes affect only the painted face, so labels are not rebuilt
				// here.
				if (!_majorTick.Equals(value))
				{
					_majorTick = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected Color MajorTickColor
		{
			get { return _majorTickColor; }
			set
			{
				if (!_majorTickColor.Equals(value))
				{
					_majorTickColor = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					OnMajorTickColorChanged();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected virtual void OnMajorTickColorChanged()
		{
		}
		
		protected RadialObject MinorTick
		{
			get { return _minorTick; }
			set
			{
				if (!_minorTick.Equals(value))
				{
					_minorTick = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected Color MinorTickColor
		{
			get { return _minorTickColor; }
			set
			{
				if (!_minorTickColor.Equals(value))
				{
					_minorTickColor = value;
					_faceStyle |= GaugeFaceStyle.OwnerDrawn;

					bool isRepaint = !IsPaintingSuspended;

					SuspendPaint();
					OnMinorTickColorChanged();
					CreateBackground();

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		protected virtual void OnMinorTickColorChanged()
		{
		}

		/// <summary>
		/// Time between the two most recent ValueChanged calls; zero until the second call.
		/// </summary>
		protected TimeSpan ElapsedTime
		{
			get { return _elapsed; }
		}

		protected TimeSpan CurrentInterval
		{
			get { return _currentInterval; }
			set
			{
				if (!_currentInterval.Equals(value))
				{
					_currentInterval = value;
				}
			}
		}

		protected TimeSpan InterpolationTime
		{
			get { return _interpolationTime; }
			set
			{
				if (!_interpolationTime.Equals(value))
				{
					_interpolationTime = value;
				}
			}
		}
		
		[Browsable(false)]
		public PointF Origin
		{
			get { return _origin; }
		}

		[Browsable(false)]
		public Size ElipticalSize
		{
			get { return _ellipticalSize; }
		}

		protected IList<RadialObject> Pointers
		{
			get { return _pointers; }
		}

		protected IList<RadialObject> Labels
		{
			get { return _labels; }
		}
		
		protected SizeF EllipticalRadius
		{
			get { return _ellipticalRadius; }
		}
		
		protected Matrix CounterRotationTransform
		{
			get { return _counterRotationTransform; }
		}

		#endregion

		protected virtual void OnInvalidated(object sender, EventArgs e)
		{
			Repaint();
		}
		protected virtual void OnValueChanged(object sender, EventArgs args)
		{
		}
		/// <summary>
		/// Chooses a whole-second animation length from how often values arrive. The base amount is
		/// |to − from| when the rate is Automatic, otherwise the rate's integer value, divided by
		/// the seconds since the previous call. For Automatic, 10 to 40 two seconds later gives 30
		/// / 2 = 15, not below 2, so 15 s. For 10 to 13 it gives 3 / 2 = 1.5, below 2, so Max(1, 1)
		/// = 1 s.
		/// </summary>
		protected void ValueChanged(double fromValue, double toValue)
		{
			if (_last == DateTime.MinValue)
			{
                // The first call has no earlier timestamp to measure against, so it uses a fixed
                // one second.
                _interpolationTime = new TimeSpan(0, 0, 1);
			}
			else
			{
				_elapsed = DateTime.Now.Subtract(_last);

				double calculatedInterpolationTime = 1d;

				if (_interpolationRate == GaugeInterpolationRate.Automatic)
				{
					calculatedInterpolationTime = Math.Abs(toValue - fromValue);
				}
				else
				{
					calculatedInterpolationTime = (int)_interpolationRate;
				}

                // A zero elapsed time, from two calls within the clock's resolution, divides by 1
                // instead.
                calculatedInterpolationTime /= (_elapsed.TotalSeconds == 0 ? 1d : _elapsed.TotalSeconds);

				// Results at or above the elapsed time are truncated with no lower bound. For
				// example, 0.8 with 0.5 s elapsed becomes 0 s, which Interpolate turns into an
				// immediate jump to toValue.
				_interpolationTime = new TimeSpan(0, 0, calculatedInterpolationTime < _elapsed.TotalSeconds ? Math.Max((int)calculatedInterpolationTime, 1) : (int)calculatedInterpolationTime);
			}

			_last = DateTime.Now;
			
			Swing(fromValue, toValue);
		}

		/// <summary>
		/// Converts the chosen duration and the tick period to milliseconds; overriding it changes
		/// how every value change is animated.
		/// </summary>
		protected virtual void Swing(double fromValue, double toValue)
		{
			Interpolate(fromValue, toValue,
				(int)_interpolationTime.TotalMilliseconds,
				(int)_currentInterval.TotalMilliseconds);
		}
        
		bool _isCheckingTickIntersections = true;
		/// <summary>
		/// Returns true when a label whose arc contains the tick's angle overlaps the tick
		/// radially. The four tests use strict comparisons, so spans that only touch, or are
		/// identical, do not count. A label and a tick both spanning 0.7 to 0.8 pass none of the
		/// tests, and the tick is still drawn.
		/// </summary>
		bool IsTickIntersectingLabel(RadialObject tick)
		{
			if (!_isCheckingTickIntersections)
			{
				return false;
			}

			int i = _labels.Count;

			for (int c = 0; c < i; c++)
			{
				if (_labels[c].ArcContains(tick.Angle))
				{
					if (_labels[c].InnerRadius.Value > tick.InnerRadius.Value && _labels[c].InnerRadius.Value < tick.OuterRadius.Value)
					{
						return true;
					}
					else if (_labels[c].OuterRadius.Value > tick.InnerRadius.Value && _labels[c].OuterRadius.Value < tick.OuterRadius.Value)
					{
						return true;
					}
					else if (tick.InnerRadius.Value > _labels[c].InnerRadius.Value && tick.InnerRadius.Value < _labels[c].OuterRadius.Value)
					{
						return true;
					}
					else if (tick.OuterRadius.Value > _labels[c].InnerRadius.Value && tick.OuterRadius.Value < _labels[c].OuterRadius.Value)
					{
						return true;
					}
				}
			}

			return false;
		}

		[Description("Changes how the control draws tick marks in relation to labels on the gauge face.")]
        [Category("Behavior")]
		[DefaultValue(true)]
        [Browsable(true)]
		public bool IsCheckingTickIntersections
		{
			get { return _isCheckingTickIntersections; }
			set
			{
				if (!value.Equals(_isCheckingTickIntersections))
				{
					_isCheckingTickIntersections = value;
					// The flag is read only while building the background, so the background must
					// be rebuilt for the change to show.
					CreateBackground();
					Repaint();
				}
			}
		}

		protected void Start()
		{
			Start((int)_currentInterval.TotalMilliseconds);
		}

		protected void Start(TimeSpan interval)
		{
			Start((int)interval.TotalMilliseconds);
		}

		/// <summary>
		/// A due time of 0 fires the first tick at once. The list passed as timer state is not read
		/// by IntervalTimerTick, which uses the field.
		/// </summary>
		protected void Start(int interval)
		{
			if (!IsDesignMode)
			{
				if (_intervalTimer == null)
				{
					_intervalTimer = new System.Threading.Timer(IntervalTimerTick, _interpolatedValues, 0, interval);
				}
				else
				{
					_intervalTimer.Change(0, interval);
				}
			}

			// The flag and interval are stored even in design mode, so OnStabilized can use them
			// later.
			_isTimerStarted = true;
			// Keeps the whole-millisecond interval. For example, 1/30 s reaches Start() as 33 ms
			// and is stored as 330,000 ticks.
			_currentInterval = new TimeSpan(interval * TimeSpan.TicksPerMillisecond);
		}

		protected void Stop()
		{
			if (_intervalTimer != null && _isTimerStarted)
			{
				// An infinite due time and period pause the timer without disposing it, so a later
				// Start can reuse it through Change.
				_intervalTimer.Change(-1, -1);
			}

			_isTimerStarted = false;
		}

		/// <summary>
		/// Timer callback. The timer keeps firing after the list empties, so OnInterval runs on
		/// every idle tick.
		/// </summary>
		private void IntervalTimerTick(object state)
		{
			// Exceptions from OnInterval or OnInterpolation are swallowed here, so none escapes
			// the thread-pool callback.
			try
			{
				if(_interpolatedValues == null || _interpolatedValues.Count == 0)
				{
					OnInterval();
					return;
				}

				double value = 0;

				lock(_interpolatedValues)
				{
					// Checked again under the lock because Interpolate or InterruptInterpolation
					// may change the list after the unlocked check. If the list emptied meanwhile,
					// value stays 0 and OnInterpolation still receives it, outside the lock and on
					// the timer thread.
					if(_interpolatedValues.Count > 0)
					{
						value = _interpolatedValues[0];
						_interpolatedValues.RemoveAt(0);
					}
				}

				OnInterpolation(value);
			}
			catch
			{
			}
		}

		protected virtual void OnInterval()
		{
		}

		protected void Interpolate(double startValue, double endValue, int milliseconds, int interval)
		{
			// For example, 1000 ms at a 33 ms interval gives Ceiling(30.3) = 31 steps.
			int steps = (int)Math.Ceiling((double)milliseconds / (double)interval);

			if (_interpolatedValues == null)
			{
				_interpolatedValues = new List<double>(steps);
			}

			lock(_interpolatedValues)
			{
				// Zero or one step means no animation: pending values are dropped, and only the
				// end value is queued for the next tick.
				if(steps <= 1)
				{
					_interpolatedValues.Clear();
					_interpolatedValues.Add(endValue);
					return;
				}

				// Keeps at most 30% of the new step count from the head of the pending values.
				// With 31 steps, removal from the tail stops at 9 values, since 9 ≤ 9.3.
				while(_interpolatedValues.Count > steps * 0.3)
				{
					_interpolatedValues.RemoveAt(_interpolatedValues.Count - 1);
				}

				if(_interpolatedValues.Count > 0)
				{
					// The new run starts from the last retained value rather than fromValue, so it
					// continues from where the retained values end.
					startValue = _interpolatedValues[_interpolatedValues.Count - 1];
				}

				// The collision method is used while earlier values are still queued, the primary
				// method otherwise.
				Interpolator interpolator = new Interpolator(startValue, endValue, steps, (_interpolatedValues.Count > 0 ? _collisionInterpolationMethod : _primaryInterpolationMethod));

				for(int i = 0; i < steps; i++)
				{
					_interpolatedValues.Add(interpolator[i]);
				}
			}

			// Restarts the timer with this interval; its immediate first tick begins draining the
			// new values.
			Start(interval);
		}

		/// <summary>
		/// Drops all pending values. The timer keeps running and falls back to OnInterval, with no
		/// OnInterpolation calls until the next Interpolate.
		/// </summary>
		protected void InterruptInterpolation()
		{
			if(_interpolatedValues != null)
			{
				lock(_interpolatedValues)
				{
					_interpolatedValues.Clear();
				}
			}
		}

		protected virtual void OnInterpolation(double value)
		{
		}

		protected void SetupLabels()
		{
			int i = _labels.Count;

			for (int c = 0; c < i; c++)
			{
				// Labels are disposed before removal because the list owns them.
				_labels[c].Dispose();
			}

			_labels.Clear();
			OnSetupLabels();
			
			// Only once stabilized are labels and tick templates resized here to the back buffer's
			// transforms. OnBackBufferResize performs the same resize on every buffer resize.
			if (IsStablized)
			{
				i = _labels.Count;
			

				for (int c = 0; c < i; c++)
				{
					_labels[c].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
				}

				if (_minorTick != null)
				{
					_minorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
				}

				if (_majorTick != null)
				{
					_majorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
				}
			}

			CreateBackground();
			Repaint();
		}

		protected virtual void OnSetupLabels()
		{
		}

		protected void CreateEffect()
		{
			// Nothing is built until IsRectified; the old context is disposed before it is
			// replaced.
			if(IsRectified)
			{				
				if(_userEffect != null)
				{
					_userEffect.Dispose();
				}

				_userEffect = new SimpleGraphicsContext(BackBuffer.ScreenExtent);
				Quality.Apply(_userEffect.Graphics);

				OnCreateEffect(_userEffect);
			}
		}

		protected void PaintEffect(GraphicsContextBase buffer)
		{
			if (_userEffect != null)
			{
				// The transform is reset so the cached image is drawn in screen coordinates over
				// the whole extent.
				buffer.Graphics.ResetTransform();
				buffer.Graphics.DrawImage(_userEffect.BufferedImage, _userEffect.ScreenExtent);
			}
		}

		protected virtual void OnCreateEffect(GraphicsContextBase effectGraphics)
		{
			// Only TintedGlass draws anything; for other effects the context is still created but
			// left blank.
			if(_gaugeEffect == ControlEffect.TintedGlass)
			{
				GaugeGlass glassEffect = new GaugeGlass(effectGraphics.ScreenExtent, _tintColor);
				GaugeGlassReflection glassReflect = new GaugeGlassReflection(effectGraphics.ScreenExtent, _lightSourceColor);

				glassEffect.Paint(effectGraphics.Graphics);
				glassReflect.Paint(effectGraphics.Graphics);

				glassEffect.Dispose();
				glassReflect.Dispose();
			}
		}

		protected void CreateBackground()
		{
			if(IsRectified)
			{
				if(_userBackground != null)
				{
					_userBackground.Dispose();
				}

				_userBackground = new RadialGraphicsContext(BackBuffer.ScreenExtent);
				Quality.Apply(_userBackground.Graphics);

				OnCreateBackground(_userBackground);
			}
		}

		protected virtual void OnCreateBackground(GraphicsContextBase backgroundGraphics)
		{
			// Draws into _userBackground, which CreateBackground passes in as backgroundGraphics,
			// so both name the same context when called from there.
			if((_faceStyle & GaugeFaceStyle.BackgroundImage) != 0 && this.BackgroundImage != null)
			{
				_userBackground.Graphics.DrawImage(this.BackgroundImage, _userBackground.ScreenExtent);
			}
			else
			{
				// Clearing with the parent color first makes the corners outside the elliptical
				// face match the parent.
				backgroundGraphics.Graphics.Clear(_parentBackColor);
				backgroundGraphics.Graphics.FillEllipse(_backColorBrush, backgroundGraphics.ScreenExtent);
			}

			if((_faceStyle & GaugeFaceStyle.OwnerDrawn) != 0)
			{
				bool isRepaint = !IsPaintingSuspended;
				// Set directly, not through SuspendPaint, while the tick templates' Value is
				// moved; it is restored only if it was off on entry.
				IsPaintingSuspended = true;

				if(_minorTick != null)
				{
					// Steps are inclusive integers: a minimum of 0 and a maximum of 50 paint 51
					// minor ticks, minus any that overlap a label. Minor ticks go first, then
					// major ticks, then labels on top.
					for(double c = _minorTick.MinimumValue; c <= _minorTick.MaximumValue; c++)
					{
						// The transform is reset before every paint so none carries over from the
						// previous tick.
						backgroundGraphics.ResetTransform();

						_minorTick.Value = c;

						if(!IsTickIntersectingLabel(_minorTick))
						{
							_minorTick.InvokePaint(backgroundGraphics);
						}
					}
				}

				if(_majorTick != null)
				{
					for(double c = _majorTick.MinimumValue; c <= _majorTick.MaximumValue; c++)
					{
						backgroundGraphics.ResetTransform();
						
						_majorTick.Value = c;

						if(!IsTickIntersectingLabel(_majorTick))
						{
							_majorTick.InvokePaint(backgroundGraphics);
						}
					}
				}

				int i = _labels.Count;

				for(int c = 0; c < i; c++)
				{
					backgroundGraphics.ResetTransform();
					_labels[c].InvokePaint(backgroundGraphics);
				}

				if(isRepaint)
				{
					IsPaintingSuspended = false;
				}
			}
		}
		protected virtual void OnBackgroundPainted(GraphicsContextBase backBuffer)
		{
		}

		[Description("Control the color used to display text labels, tick marks and other background features.")]
		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{
				if (!value.Equals(this.ForeColor))
				{
					// One suspend covers the base change and the four nested setters. Each nested
					// setter sees painting suspended and leaves resuming to this one, though each
					// still rebuilds the background.
					bool isRepaint = !IsPaintingSuspended;
					SuspendPaint();

					base.ForeColor = value;
					MajorFontColor = this.ForeColor;
					MinorFontColor = this.ForeColor;
					MajorTickColor = this.ForeColor;
					MinorTickColor = this.ForeColor;

					if (isRepaint)
					{
						ResumePaint();
					}
				}
			}
		}

		/// <summary>
		/// Flags: every appearance setter adds OwnerDrawn, and OnBackgroundImageChanged keeps the
		/// BackgroundImage flag in step with BackgroundImage.
		/// </summary>
		GaugeFaceStyle _faceStyle = GaugeFaceStyle.OwnerDrawn;

		Matrix _counterRotationTransform = new Matrix();
		
		ControlEffect _gaugeEffect = ControlEffect.TintedGlass;

		Color _tintColor = Color.Transparent;
		Color _lightSourceColor = Color.White;


		[Description("Controls the effect applied to the control to improve realism.")]
		[Category("Appearance")]
		[DefaultValue(ControlEffect.TintedGlass)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ControlEffect Effect
		{
			get { return _gaugeEffect; }
			set
			{
				if (!_gaugeEffect.Equals(value))
				{
					_gaugeEffect = value;
					CreateEffect();
					Repaint();
				}
			}
		}
		[Description("Controls the color of the glass when the tinted glass effect is in use.")]
        [Category("Appearance")]
        [Browsable(true)]
		[DefaultValue(typeof(Color), "Transparent")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color TintColor
		{
			get { return _tintColor; }
			set
			{
				if (!_tintColor.Equals(value))
				{
					_tintColor = value;
					CreateEffect();
					Repaint();
				}
			}
		}
		[DefaultValue(typeof(Color), "White")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Controls the color of the light reflection when the light reflection effect is used.")]
        [Category("Appearance")]
		public Color LightSourceColor
		{
			get { return _lightSourceColor; }
			set
			{
				if (!_lightSourceColor.Equals(value))
				{
					_lightSourceColor = value;
					CreateEffect();
					Repaint();
				}
			}
		}
		[Description("Controls the style of the face of the gauge.")]
        [Category("Appearance")]
		[DefaultValue(GaugeFaceStyle.OwnerDrawn)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public GaugeFaceStyle FaceStyle
		{
			get { return _faceStyle; }
			set
			{
				if (!_faceStyle.Equals(value))
				{
					// Replaces all flags, so a value without OwnerDrawn stops ticks and labels
					// from being painted.
					_faceStyle = value;
					CreateBackground();
					Repaint();
				}
			}
		}


		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);

			bool isRepaint = !IsPaintingSuspended;
			SuspendPaint();

			// The brush fills the elliptical face in OnCreateBackground, so it is updated before
			// the rebuild.
			_backColorBrush.Color = BackColor;
			CreateBackground();

			if (isRepaint)
			{
				ResumePaint();
			}
		}

		protected override Size DefaultMinimumSize
		{
			get { return new Size(128, 128); }
		}

		protected override void Dispose(bool disposing)
		{
			// Stop runs before the IsDisposed check. The release block runs before base.Dispose,
			// which sets IsDisposed, so a second call skips it.
			Stop();
			
			if(!IsDisposed)
			{
				if (_intervalTimer != null)
				{
					_intervalTimer.Change(-1, -1);
					_intervalTimer.Dispose();
					_intervalTimer = null;
				}
				if (_interpolatedValues != null)
				{
					_interpolatedValues.Clear();
				}

				_counterRotationTransform.Dispose();

				if (_userBackground != null)
				{
					_userBackground.Dispose();
				}
				if (_userEffect != null)
				{
					_userEffect.Dispose();
				}

				_backColorBrush.Dispose();
				_majorTick.Dispose();
				_minorTick.Dispose();
				_pointers.Clear();
				_labels.Clear();
			}

			base.Dispose(disposing);

			// References are dropped only on an explicit Dispose, not during finalization.
			if(disposing)
			{
				_intervalTimer = null;

				_counterRotationTransform = null;

				_userBackground = null;
				_userEffect = null;

				_backColorBrush = null;
				_majorTick = null;
				_minorTick = null;
				_pointers = null;
				_labels = null;

				_interpolatedValues = null;
			}
		}

		protected override GraphicsContextBase OnCreateBuffer()
		{
			if(IsRectified)
			{
				// A rectified control paints into a radial context spanning the client rectangle.
				return new RadialGraphicsContext(ClientRectangle, Angle.Empty);
			}

			return base.OnCreateBuffer();
		}

		protected override void OnBackgroundImageChanged(EventArgs e)
		{
			base.OnBackgroundImageChanged(e);

			if(this.BackgroundImage == null)
			{
				_faceStyle &= ~GaugeFaceStyle.BackgroundImage;
			}
			else
			{
				_faceStyle |= GaugeFaceStyle.BackgroundImage;
			}

			CreateBackground();
			Repaint();
		}

		protected override void OnStabilized()
		{
			base.OnStabilized ();

			// Restarts a timer that Start requested earlier, using the stored interval.
			if(_isTimerStarted && !IsDesignMode)
			{
				Start(_currentInterval);
			}
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);

			// Without a parent, the previous color is kept and nothing is rebuilt.
			if(this.Parent != null)
			{
				_parentBackColor = this.Parent.BackColor;
				CreateBackground();
				Repaint();
			}
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			base.OnParentBackColorChanged (e);

			if(this.Parent != null)
			{
				_parentBackColor = this.Parent.BackColor;
			}

			// Unlike OnParentChanged, this rebuilds the background even when there is no parent.
			CreateBackground();
			Repaint();
		}

		protected override void OnBackBufferResize()
		{
			_origin = new PointF(ClientSize.Width * 0.5f, ClientSize.Height * 0.5f);
			_ellipticalRadius = new SizeF(_origin.X, _origin.Y);
			_ellipticalSize = _ellipticalRadius.ToSize();
			
			GraphicsPath circle = new GraphicsPath();
			// The clip region uses the full Width and Height, while the origin uses ClientSize;
			// the region is recreated on every resize.
			circle.AddEllipse(0, 0, Width, Height);
			Region = new Region(circle);
			circle.Dispose();

			int i, c;

			for(i = _pointers.Count, c = 0; c < i; c++)
			{
				// Pointers, labels and both tick templates are resized with the back buffer's
				// current transforms.
				_pointers[c].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			}

			for(i = _labels.Count, c = 0; c < i; c++)
			{
				_labels[c].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			}

			if(_minorTick != null)
			{
				_minorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			}

			if(_majorTick != null)
			{
				_majorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			}
		}

		protected override void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
			base.OnBackBufferPaint(backBuffer);

			if(_userBackground != null)
			{
				// The cached background is drawn over whatever the base painted; without one, the
				// buffer is cleared to the parent color.
				backBuffer.Graphics.DrawImage(_userBackground.BufferedImage, backBuffer.ScreenExtent.Location);
			}
			else
			{
				backBuffer.Graphics.Clear(_parentBackColor);
			}

			OnBackgroundPainted(backBuffer);

			int i, c;
			
			// Pointers are painted last, each from a reset transform, so they sit above the
			// background and anything OnBackgroundPainted adds.
			for(i = _pointers.Count, c = 0; c < i; c++)
			{
				backBuffer.ResetTransform();
				_pointers[c].InvokePaint(backBuffer);
			}
		}
	}
}
