/*
 * Animates gauge values and composes a cached dial background with live pointers for radial and
 * linear gauges built on CoreControl. A new value enters through ValueChanged, which works out an
 * animation duration, and Interpolate, which queues intermediate values in _interpolatedValues. A
 * System.Threading.Timer then dequeues one value per tick on a pool thread and hands it to
 * OnInterpolation. Ticks and labels are drawn once into _userBackground by CreateBackground.
 * OnBackBufferPaint copies that image into the back buffer and paints the pointers over it.
 * Property setters suspend painting, rebuild the background, and resume only if painting was not
 * already suspended, so nested changes end in one repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TorveLin.Drawing;

namespace TorveLin.Controls
{
	///<summary>
	///The common base class of linear and radial gauges.
	///</summary>
	public abstract class Gauge : CoreControl
	{
		private PointF _origin;
		private SizeF _ellipticalRadius;
		private Size _ellipticalSize;
		/// <summary>
		/// Drawn on every back-buffer paint, above the cached background.
		/// </summary>
		private List<RadialObject> _pointers;
		/// <summary>
		/// Drawn into the cached background and consulted to skip ticks that overlap them.
		/// </summary>
		private List<RadialObject> _labels;
		private RadialObject _majorTick;
		private RadialObject _minorTick;
		private System.Threading.Timer _intervalTimer;
		private GaugeFramerate _framerate;
		/// <summary>
		/// Length of one timer tick, in TimeSpan ticks; it sets both the timer period and the
		/// number of interpolation steps.
		/// </summary>
		private TimeSpan _currentInterval;
		private bool _isTimerStarted;
		/// <summary>
		/// Queue of pending animation values, shared between the caller's thread and the timer
		/// thread; every access after creation locks on the list itself.
		/// </summary>
		private List<double> _interpolatedValues;
		/// <summary>
		/// Cached ticks-and-labels image, redrawn only when a dial property, the size or the parent
		/// changes.
		/// </summary>
		private GraphicsContextBase _userBackground;
		private GraphicsContextBase _userEffect;
		private Matrix _counterRotationTransform = new Matrix();
		private bool _isCheckingTickIntersections = true;
		/// <summary>
		/// Fill for the area outside the dial ellipse, captured from the parent in OnParentChanged.
		/// </summary>
		private Color _parentBackColor;
		private SolidBrush _backColorBrush;

		protected Gauge() : this("Gauge Vendor Guage Control (http://www.gauge-vendor.example")
		{
		}

		protected Gauge(string text) : base(text)
		{
			// Assigned through the property so that a differing value also derives
			// _currentInterval.
			Framerate = GaugeFramerate.Default;
			_pointers = new List<RadialObject>(3);
			_labels = new List<RadialObject>(12);
			_minorTick = RadialObject.Null;
			_majorTick = RadialObject.Null;
			_backColorBrush = new SolidBrush(this.BackColor);
		}

		private InterpolationMethod _primaryInterpolationMethod = InterpolationMethod.Spline;
		private InterpolationMethod _collisionInterpolationMethod = InterpolationMethod.AcceleratedSpline;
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

		///<summary>
		///Gets or sets the framerate of the system.
		///</summary>
		public GaugeFramerate Framerate
		{
			get
			{
				return _framerate;
			}
			set
			{
				if (!_framerate.Equals(value))
				{
					_framerate = value;
					// One second divided by the framerate's integer value, in 100-nanosecond
					// ticks. For example, a value of 25 gives 10,000,000 / 25 = 400,000 ticks,
					// which is 40 ms.
					_currentInterval = new TimeSpan((long)(1D / (int)_framerate * 10000000D));
				}
			}
		}

		///<summary>
		///Gets or sets the <see cref="GaugeInterpolationRate" /> between data changes.
		///</summary>
		public virtual GaugeInterpolationRate InterpolationRate
		{
			get
			{
				return _interpolationRate;
			}
			set
			{
				if (!_interpolationRate.Equals(value))
				{
					_interpolationRate = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value of whether or not the control checks for tick
		/// collisions with labels, pointers, or other ticks.
		/// </summary>
		public bool IsCheckingTickIntersections
		{
			get
			{
				return _isCheckingTickIntersections;
			}
			set
			{
				if (!value.Equals(_isCheckingTickIntersections))
				{
					_isCheckingTickIntersections = value;
					CreateBackground();
					Repaint();
				}
			}
		}

		/// <summary>
		/// Gets the center point of the gauge.
		/// </summary>
		public PointF Origin
		{
			get
			{
				return _origin;
			}
		}

		public Size ElipticalSize
		{
			get
			{
				return _ellipticalSize;
			}
		}
		protected TimeSpan ElapsedTime
		{
			get
			{
				return _elapsed;
			}
		}
		protected TimeSpan CurrentInterval
		{
			get
			{
				return _currentInterval;
			}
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
			get
			{
				return _interpolationTime;
			}
			set
			{
				if (!_interpolationTime.Equals(value))
				{
					_interpolationTime = value;
				}
			}
		}

		protected virtual void OnInvalidated(object sender, EventArgs e)
		{
			Repaint();
		}

		protected virtual void OnValueChanged(object sender, EventArgs args)
		{
		}

		/// <summary>
		/// Works out how long the swing from fromValue to toValue should last, from the rate and
		/// the time since the previous call, then starts it. The first call always uses one second.
		/// </summary>
		protected void ValueChanged(double fromValue, double toValue)
		{
			if (_last == DateTime.MinValue)
				_interpolationTime = new TimeSpan(0, 0, 1);
			else
			{
				_elapsed = DateTime.Now.Subtract(_last);
				double swift = 1;
				// A rate of zero makes the speed follow the size of the jump; any other rate uses
				// its numeric value.
				if (_interpolationRate == 0)
					swift = Math.Abs(toValue - fromValue);
				else
					swift = (double)_interpolationRate;
				swift /= (_elapsed.TotalSeconds == 0 ? 1 : _elapsed.TotalSeconds);
				// Truncated to whole seconds. With rate 0, a jump from 10 to 40 and 2 s elapsed,
				// swift = 30 / 2 = 15, giving 15 s. With a 0.2 jump and 0.5 s elapsed, swift = 0.4
				// < 0.5, so it is raised to 1 s. When swift is under 1 but not below the elapsed
				// time, the result is 0 s, and Interpolate then jumps straight to the target.
				_interpolationTime = new TimeSpan(0, 0, swift < _elapsed.TotalSeconds ? Math.Max((int)swift, 1) : (int)swift);
			}
			_last = DateTime.Now;
			Swing(fromValue, toValue);
		}

		protected virtual void Swing(double fromValue, double toValue)
		{
			Interpolate(fromValue, toValue, (int)_interpolationTime.TotalMilliseconds, (int)_currentInterval.TotalMilliseconds);
		}

		/// <summary>
		/// A tick collides when some label's arc covers the tick's angle and their radial spans
		/// overlap. Comparisons are strict, so spans that only touch do not count. For example, a
		/// tick spanning 0.8 to 0.9 and a label spanning 0.85 to 0.95 collide.
		/// </summary>
		private bool IsTickIntersectingLabel(RadialObject tick)
		{
			if (!_isCheckingTickIntersections)
				return false;
			int labelsCount = _labels.Count;
			for (int i = 0; i < labelsCount; i++)
			{
				if (_labels[i].ArcContains(tick.Angle))
				{
					if (_labels[i].InnerRadius.Value > tick.InnerRadius.Value &&
						_labels[i].InnerRadius.Value < tick.OuterRadius.Value) return true;
					if (_labels[i].OuterRadius.Value > tick.InnerRadius.Value &&
						_labels[i].OuterRadius.Value < tick.OuterRadius.Value) return true;
					if (tick.InnerRadius.Value > _labels[i].InnerRadius.Value &&
						tick.InnerRadius.Value < _labels[i].OuterRadius.Value) return true;
					if (tick.OuterRadius.Value > _labels[i].InnerRadius.Value &&
						tick.OuterRadius.Value < _labels[i].OuterRadius.Value) return true;
				}
			}
			return false;
		}

		protected InterpolationMethod PrimaryInterpolationMethod
		{
			get
			{
				return _primaryInterpolationMethod;
			}
			set
			{
				_primaryInterpolationMethod = value;
			}
		}
		protected InterpolationMethod CollisionInterpolationMethod
		{
			get
			{
				return _collisionInterpolationMethod;
			}
			set
			{
				_collisionInterpolationMethod = value;
			}
		}
		protected Font MajorFont
		{
			get
			{
				return _majorFont;
			}
			set
			{
				if (!_majorFont.Equals(value))
				{
					_majorFont = value;
					// True when painting was not suspended before this change; only then is it
					// resumed, which repaints once.
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					OnMajorFontChanged();
					SetupLabels();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected virtual void OnMajorFontChanged()
		{
		}

		protected Color MajorFontColor
		{
			get
			{
				return _majorFontColor;
			}
			set
			{
				if (!_majorFontColor.Equals(value))
				{
					_majorFontColor = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					OnMajorFontColorChanged();
					SetupLabels();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected virtual void OnMajorFontColorChanged()
		{
		}

		protected Font MinorFont
		{
			get
			{
				return _minorFont;
			}
			set
			{
				if (!_minorFont.Equals(value))
				{
					_minorFont = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					OnMinorFontChanged();
					SetupLabels();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected virtual void OnMinorFontChanged()
		{
		}

		protected Color MinorFontColor
		{
			get
			{
				return _minorFontColor;
			}
			set
			{
				if (!_minorFontColor.Equals(value))
				{
					_minorFontColor = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					OnMinorFontColorChanged();
					SetupLabels();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected virtual void OnMinorFontColorChanged()
		{
		}

		protected RadialObject MajorTick
		{
			get
			{
				return _majorTick;
			}
			set
			{
				if (!_majorTick.Equals(value))
				{
					_majorTick = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected Color MajorTickColor
		{
			get
			{
				return _majorTickColor;
			}
			set
			{
				if (!_majorTickColor.Equals(value))
				{
					_majorTickColor = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					OnMajorTickColorChanged();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected virtual void OnMajorTickColorChanged()
		{
		}

		protected RadialObject MinorTick
		{
			get
			{
				return _minorTick;
			}
			set
			{
				if (!_minorTick.Equals(value))
				{
					_minorTick = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected Color MinorTickColor
		{
			get
			{
				return _minorTickColor;
			}
			set
			{
				if (!_minorTickColor.Equals(value))
				{
					_minorTickColor = value;
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					OnMinorTickColorChanged();
					CreateBackground();
					if (wasPaintingSuspended) ResumePaint();
				}
			}
		}

		protected virtual void OnMinorTickColorChanged()
		{
		}

		/// <summary>
		/// Gets the live above content artifacts on a gauge.
		/// </summary>
		protected IList<RadialObject> Pointers
		{
			get
			{
				return _pointers;
			}
		}

		/// <summary>
		/// Gets the below content artifacts on the gauge.
		/// </summary>
		protected IList<RadialObject> Labels
		{
			get
			{
				return _labels;
			}
		}
		protected SizeF EllipticalRadius
		{
			get
			{
				return _ellipticalRadius;
			}
		}
		protected Matrix CounterRotationTransform
		{
			get
			{
				return _counterRotationTransform;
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
		/// Outside design mode, creates the timer or reschedules it with a due time of 0, so the
		/// first tick fires at once. The started flag and interval are recorded even in design
		/// mode, and OnStabilized reads them to restart later.
		/// </summary>
		protected void Start(int interval)
		{
			if (!IsDesignMode)
			{
				if (_intervalTimer == null)
					_intervalTimer = new System.Threading.Timer(IntervalTimerTick, _interpolatedValues, 0, interval);
				else _intervalTimer.Change(0, interval);
			}
			_isTimerStarted = true;
			// Milliseconds to TimeSpan ticks, at 10,000 ticks per millisecond.
			_currentInterval = new TimeSpan((long)(interval * 10000.0D));
		}

		protected void Stop()
		{
			if (_intervalTimer != null && _isTimerStarted)
			{
				// A period of -1 (Timeout.Infinite) disables the timer without disposing it, so
				// Start can reuse it.
				_intervalTimer.Change(-1, -1);
			}
			_isTimerStarted = false;
		}

		/// <summary>
		/// Runs on a thread-pool thread, not the UI thread, so overrides of OnInterval and
		/// OnInterpolation must marshal any UI work. Exceptions thrown during a tick are caught and
		/// discarded.
		/// </summary>
		private void IntervalTimerTick(object state)
		{
			try
			{
				if (_interpolatedValues == null || _interpolatedValues.Count == 0)
				{
					// With nothing queued, each tick becomes a plain interval notification.
					OnInterval();
					return;
				}
				double value = 0;
				lock (_interpolatedValues)
				{
					// Checked again under the lock, because Interpolate or InterruptInterpolation
					// may have changed the list since the unlocked check.
					if (_interpolatedValues.Count > 0)
					{
						value = _interpolatedValues[0];
						_interpolatedValues.RemoveAt(0);
					}
				}
				OnInterpolation(value);
			}
			catch { }
		}

		protected virtual void OnInterval()
		{
		}

		/// <summary>
		/// Splits the animation into ceil(milliseconds / interval) steps; for example, 1000 ms at
		/// 40 ms gives 25 values.
		/// </summary>
		protected void Interpolate(double startValue, double endValue, int milliseconds, int interval)
		{
			int count = (int)Math.Ceiling((double)milliseconds / (double)interval);
			if (_interpolatedValues == null)
				_interpolatedValues = new List<double>(count);
			lock (_interpolatedValues)
			{
				if (count <= 1)
				{
					// One step or fewer replaces the whole queue with the end value, so the gauge
					// jumps.
					_interpolatedValues.Clear();
					_interpolatedValues.Add(endValue);
				}
				else
				{
					// When an animation is already running, its queue is trimmed to 30% of the new
					// step count (7 of 25 above). The new curve then starts from the last value
					// kept, so the pointer keeps moving without a jump. The collision method is
					// used in that case.
					while (_interpolatedValues.Count > count * 0.3)
						_interpolatedValues.RemoveAt(_interpolatedValues.Count - 1);
					if (_interpolatedValues.Count > 0)
						startValue = _interpolatedValues[_interpolatedValues.Count - 1];
					Interpolator interpolator = new Interpolator(startValue, endValue, count, _interpolatedValues.Count > 0 ? _collisionInterpolationMethod : _primaryInterpolationMethod);
					for (int i = 0; i < count; i++)
						_interpolatedValues.Add(interpolator[i]);
				}
			}
			// Restarts the timer at the step interval so dequeuing begins immediately.
			Start(interval);
		}

		protected void InterruptInterpolation()
		{
			if (_interpolatedValues != null)
			{
				lock (_interpolatedValues)
					_interpolatedValues.Clear();
			}
		}

		protected virtual void OnInterpolation(double value)
		{
		}

		/// <summary>
		/// Disposes and clears every label, lets the subclass add new ones, and fits them to the
		/// back buffer's transforms once the control is stable. Then it redraws the background.
		/// </summary>
		protected void SetupLabels()
		{
			int count = _labels.Count;
			for (int i = 0; i < count; i++)
			{
				_labels[i].Dispose();
			}
			_labels.Clear();
			OnSetupLabels();
			if (IsStablized)
			{
				count = _labels.Count;
				for (int i = 0; i < count; i++)
				{
					_labels[i].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
				}
				if (_minorTick != null) _minorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
				if (_majorTick != null) _majorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			}
			CreateBackground();
			Repaint();
		}

		protected virtual void OnSetupLabels()
		{
		}

		/// <summary>
		/// Rebuilds the cached background only when the client area is non-empty; OnResize creates
		/// the back buffer in the same pass that sets IsRectified, so BackBuffer exists here.
		/// </summary>
		protected void CreateBackground()
		{
			if (IsRectified)
			{
				if (_userBackground != null) { _userBackground.Dispose(); }
				_userBackground = new RadialGraphicsContext(BackBuffer.ScreenExtent);
				OnCreateBackground(_userBackground);
			}
		}

		protected virtual void OnCreateBackground(GraphicsContextBase backgroundGraphics)
		{
			// Corners outside the ellipse take the parent's colour, so the round dial blends into
			// its container.
			backgroundGraphics.Graphics.Clear(_parentBackColor);
			backgroundGraphics.Graphics.FillEllipse(_backColorBrush, (RectangleF)backgroundGraphics.ScreenExtent);
			bool isPaintingSuspended = !IsPaintingSuspended;
			// Marks painting as suspended while tick values are changed in place. The flag is
			// cleared afterwards only if it was clear on entry.
			IsPaintingSuspended = true;
			if (_minorTick != null)
				for (double i = _minorTick.MinimumValue; i <= _minorTick.MaximumValue; i++)
				{
					// Each object paints with its own transform, so the shared transform is reset
					// before every one.
					backgroundGraphics.ResetTransform();
					_minorTick.Value = i;
					if (!IsTickIntersectingLabel(_minorTick))
						_minorTick.InvokePaint(backgroundGraphics);
				}
			if (_majorTick != null)
				for (double i = _majorTick.MinimumValue; i <= _majorTick.MaximumValue; i++)
				{
					backgroundGraphics.ResetTransform();
					_majorTick.Value = i;
					if (!IsTickIntersectingLabel(_majorTick))
						_majorTick.InvokePaint(backgroundGraphics);
				}
			int count = _labels.Count;
			for (int i = 0; i < count; i++)
			{
				backgroundGraphics.ResetTransform();
				_labels[i].InvokePaint(backgroundGraphics);
			}
			if (isPaintingSuspended) IsPaintingSuspended = false;
		}

		protected virtual void OnBackgroundPainted(GraphicsContextBase backBuffer)
		{
		}

		/// <summary>
		/// Gets or sets the forecolor of a the control.
		/// Gets a value indicating the foreground <see cref="T:System.Drawing.Color"/> of the control.
		/// </summary>
		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				if (!value.Equals(this.ForeColor))
				{
					// Suspends first so that the four colour setters below find painting already
					// suspended and do not resume; a single repaint follows at the end.
					bool wasPaintingSuspended = !this.IsPaintingSuspended;
					this.SuspendPaint();
					// Goes to CoreControl's setter, which raises OnForeColorChanged.
					base.ForeColor = value;
					this.MajorFontColor = this.ForeColor;
					this.MinorFontColor = this.ForeColor;
					this.MajorTickColor = this.ForeColor;
					this.MinorTickColor = this.ForeColor;
					if (wasPaintingSuspended) this.ResumePaint();
				}
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			bool wasPaintingSuspended = !this.IsPaintingSuspended;
			this.SuspendPaint();
			// Keeps the dial-fill brush in step with BackColor before the background is rebuilt.
			_backColorBrush.Color = base.BackColor;
			CreateBackground();
			if (wasPaintingSuspended) ResumePaint();
		}

		protected override void Dispose(bool disposing)
		{
			Stop();
			// Resources are released before base.Dispose, because the base sets IsDisposed and a
			// later check would skip them.
			if (!IsDisposed)
			{
				if (_intervalTimer != null)
				{
					_intervalTimer.Change(-1, -1);
					_intervalTimer.Dispose();
					_intervalTimer = null;
				}
				if (_interpolatedValues != null)
					_interpolatedValues.Clear();
				_counterRotationTransform.Dispose();
				if (_userBackground != null)
					_userBackground.Dispose();
				_backColorBrush.Dispose();
				_majorTick.Dispose();
				_minorTick.Dispose();
				_pointers.Clear();
				_labels.Clear();
			}
			base.Dispose(disposing);
			if (disposing)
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

		/// <seealso cref="CoreControl.OnCreateBuffer"/>
		protected override GraphicsContextBase OnCreateBuffer()
		{
			// OnResize sets IsRectified just before creating the buffer, so a non-empty client
			// area gets a radial context and an empty one falls back to the base buffer.
			if (IsRectified)
				return new RadialGraphicsContext(ClientRectangle, Angle.Empty);
			return base.OnCreateBuffer();
		}

		protected override void OnStabilized()
		{
			base.OnStabilized();
			// A Start issued before the control became stable is applied again now, with the
			// recorded interval.
			if (_isTimerStarted && !IsDesignMode)
				Start(_currentInterval);
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (Parent != null)
			{
				// The parent's colour fills the area outside the dial, so the background is
				// rebuilt with it.
				_parentBackColor = Parent.BackColor;
				CreateBackground();
				Repaint();
			}
		}

		/// <seealso cref="CoreControl.OnBackBufferResize"/>
		protected override void OnBackBufferResize()
		{
			// Centre of the client area; for example, 200x150 gives origin (100, 75) and radii 100
			// by 75. Every pointer, label and tick is then refitted to the new back-buffer
			// transforms.
			_origin = new PointF(ClientSize.Width * .50f, ClientSize.Height * .50f);
			_ellipticalRadius = new SizeF(_origin.X, _origin.Y);
			_ellipticalSize = _ellipticalRadius.ToSize();
			int pointersCount = _pointers.Count;
			for (int i = 0; i < pointersCount; i++)
				_pointers[i].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			int labelsCount = _labels.Count;
			for (int i = 0; i < labelsCount; i++)
				_labels[i].InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			if (_minorTick != null)
				_minorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
			if (_majorTick != null)
				_majorTick.InvokeResize(BackBuffer.ReverseTransform, BackBuffer.Transform);
		}

		/// <seealso cref="CoreControl.OnBackBufferPaint"/>
		protected override void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
			// Called by CoreControl under the buffer lock; Refresh is triggered by CoreControl
			// after this returns.
			base.OnBackBufferPaint(backBuffer);
			if (_userBackground != null)
				backBuffer.Graphics.DrawImage(_userBackground.BufferedImage, backBuffer.ScreenExtent.Location);
			else backBuffer.Graphics.Clear(_parentBackColor);
			// Subclasses can draw between the background and the pointers here.
			OnBackgroundPainted(backBuffer);
			int count = _pointers.Count;
			for (int i = 0; i < count; i++)
			{
				backBuffer.ResetTransform();
				_pointers[i].InvokePaint(backBuffer);
			}
		}
	}
}
