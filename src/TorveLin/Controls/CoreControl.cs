using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TorveLin.Drawing;
using System.Threading;
using System.Reflection;

namespace TorveLin.Controls
{
	/// <summary>
	/// This class models a framework control which provides a system built upon GDI+
	/// graphics techniques.
	/// </summary>
	public abstract class CoreControl : Control
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CoreControl"/> class.
		/// </summary>
		static CoreControl()
		{
			LicenseRoot.Activate();
		}

		internal static void ThreadSafeRaiseEvent(Delegate raiseEvent, object sender, EventArgs args)
		{
			if (raiseEvent != null)
			{
				Delegate[] invocationList = raiseEvent.GetInvocationList();
				foreach (Delegate handler in invocationList)
				{
					object target = handler.Target;
					Control c = target as Control;
					if (c != null && c.InvokeRequired)
					{
						try { c.Invoke(handler, new object[] { sender, args }); }
						catch (InvalidOperationException) { /* control has terminated */ }
						continue;
					}
					handler.Method.Invoke(target, new object[] { sender, args });
				}
			}
		}

		//	INFO:	rectified = having a width and height larger than zero
		//			stabilized = when a window is stabilized for display, we have
		//			its width and height at a stage where listeners would want
		//			to attach to it and begin plotting, etc.

		private bool _isHandleCreated;
		private bool _isRectified;
		private bool _isStable;
		private Color _backColor;
		/// <summary>
		/// A flag indicating whether the control is hosted by a designer.
		/// </summary>
		private bool _isDesignMode = (System.AppDomain.CurrentDomain.FriendlyName.IndexOf("DefaultDomain") != -1);
		/// <summary>
		/// The current drawing area of the control; stored permanently because
		/// it's used a lot; could use buffer.BackImage.Size, but until we're paranoid
		/// about code breaks in the future, it will stay as is.
		/// </summary>
		private Rectangle _pixelExtent = new Rectangle(0, 0, 1, 1);
		/// <summary>
		/// Holds the current back buffer drawing surface.
		/// </summary>
		private GraphicsContextBase _backBuffer;
		/// <summary>
		/// Holds the graphics settings used when painting the unscreen buffer.
		/// </summary>
		private GraphicsSettings _graphicsSettings = GraphicsSettings.HighQuality;
		/// <summary>
		/// A flag indicating whether the SuspendPaint method was called.
		/// </summary>
		private bool _isPaintingSuspended = false;
		/// <summary>
		/// Used for synchronizing access to the back buffer.
		/// </summary>
		protected readonly object BufferAccessSyncRoot = new object();

		/// <summary>
		/// Initializes a new instance of the <see cref="CoreControl"/> class.
		/// </summary>
		public CoreControl()
			: this("PrireLin Core Form Control (http://www.prirelin.example")
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CoreControl"/> class.
		/// </summary>
		protected CoreControl(string text) : base(text)
		{
			SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
			UpdateStyles();

			OnInitialize();
		}

		/// <summary>
		/// Finalizes an instance of the <see cref="CoreControl"/> class.
		/// </summary>
		~CoreControl()
		{
			Dispose(false);
		}

		/// <summary>
		/// Called when the control must initialize itself and create any controls.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		protected virtual void OnInitialize()
		{
			// Add your components here
			CreateControl();
		}

		/// <summary>
		/// Gets or sets the graphics settings to use when drawing the plot area.
		/// </summary>
		/// <value>The graphics settings to use when drawing the plot area.</value>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(GraphicsSettings), "HighQuality")]
		[Category("Appearance")]
		[Description("Controls the quality of graphics created by the control.")]
		public GraphicsSettings Quality
		{
			get { return _graphicsSettings; }
			set
			{
				if (!_graphicsSettings.Equals(value))
				{
					_graphicsSettings = value;

					if (BackBuffer != null)
					{
						_graphicsSettings.Apply(BackBuffer.Graphics);
						Repaint();
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the OnPaint event must paint.
		/// </summary>
		/// <value><see langword="true"/> if [is painting suspended]; otherwise, <see langword="false"/>.</value>
		[Category("Behavior")]
		[DefaultValue(false)]
		[Description("Controls whether painting operations are being allowed.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public bool IsPaintingSuspended
		{
			get { return _isPaintingSuspended; }
			protected set { _isPaintingSuspended = value; }
		}

		/// <summary>
		/// Gets a value indicating whether the handle has been rectified or is properly
		/// sized and can display a buffer.
		/// </summary>
		[Browsable(false)]
		protected bool IsRectified
		{
			get { return _isRectified; }
		}

		/// <summary>
		/// Gets a value indicating whether the handle is stablized. A stablized handle
		/// means that it is created, and rectified, but before the first event is raised.
		/// It represents the Handle's current first and final dimensions.
		/// </summary>
		[Browsable(false)]
		protected bool IsStablized
		{
			get { return _isStable; }
		}

		/// <summary>
		/// Gets a value indicating whether the control is in design mode, required
		/// by certain low-graphics controls to replace normal drawing methods.
		/// </summary>
		/// <value><c>true</c> if this instance is design mode; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public bool IsDesignMode
		{
			get { return _isDesignMode; }
		}

		/// <summary>
		/// Gets whether the handle has been created or not. Used by event handlers.
		/// </summary>
		[Browsable(false)]
		public bool IsHandleCreated
		{
			get { return _isHandleCreated; }
		}

		/// <summary>
		/// Repaints this instance.
		/// </summary>
		public void Repaint()
		{
			if (!_isPaintingSuspended)
			{
				// repaint the bitmap only once the control has been stabilized
				if (_isStable != false)
				{
					OnBackBufferPaintInternal(_backBuffer);
				}
			}
		}

		/// <summary>
		/// Suspends any painting routines which would otherwise take place. No painting routines
		/// are called.
		/// </summary>
		public virtual void SuspendPaint()
		{
			_isPaintingSuspended = true;
		}

		/// <summary>
		/// Resumes the painting engine. All paint events are at this time allowed.
		/// </summary>
		public virtual void ResumePaint()
		{
			_isPaintingSuspended = false;
			Repaint();
		}

		#region Event Handlers

		/// <summary>
		/// Raises the <see cref="Control.BackColorChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnBackColorChanged(EventArgs e)
		{
			// redirect the call to parent
			base.OnBackColorChanged(e);

			// change the color of the control
			_backColor = BackColor;
		}

		/// <summary>
		/// Gets or sets the size, in pixels, of a rectangular region into which a control
		/// can fit.
		/// </summary>
		/// <returns>The minimum allowed height for the control.</returns>
		public override Size MinimumSize
		{
			get
			{
				return base.MinimumSize;
			}
			set
			{
				Size size = value;

				if (size.Height < 1)
				{
					size.Height = 1;
				}

				if (size.Width < 1)
				{
					size.Width = 1;
				}

				base.MinimumSize = size;
			}
		}

		/// <summary>
		/// Raises the <see cref="Control.HandleCreated"/> event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnHandleCreated(EventArgs e)
		{
			_isHandleCreated = true;
			_backColor = BackColor;

			// redirect the call to parent
			base.OnHandleCreated(e);
		}

		/// <summary>
		/// Raises the <see cref="Control.HandleDestroyed"/> event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			_isHandleCreated = false;

			// redirect the call to parent
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Raises the <see cref="Control.Resize"/> event.
		/// </summary>
		/// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnResize(EventArgs e)
		{
			// redirect to parent
			base.OnResize(e);

			// size cannot be zero or negative
			if (!Size.IsEmpty)
			{
				Size size = Size;
				if (size.Height < 1 || size.Width < 1)
				{
					if (size.Height < 1)
					{
						size.Height = 1;
					}

					if (size.Width < 1)
					{
						size.Width = 1;
					}

					Size = size;
				}

				// maintain the drawing region of the control
				_pixelExtent = ClientRectangle;

				_isRectified = _pixelExtent.Width != 0 && _pixelExtent.Height != 0;

				CreateBuffer();

				// after a handle is fully created and has been rectified,
				// it will be made stable to allow the rest of the abstract
				// engine to allow for finalizing and painting of the area
				if (_isStable == false && IsHandleCreated && IsRectified && (BackBuffer != null))
				{
					_isStable = true;
					OnStabilized();
				}

				// allow for any plot area inheritor to first resize
				// their canvas before repainting themselves
				OnBackBufferResize();

				Repaint();
			}
		}

		/// <summary>
		/// Raises the <see href="System.Drawing.Control.Paint"/> event.
		/// This method contains specialized painting code for low graphics mode.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// paint the control
			GraphicsSettings.HighPerformance.Apply(e.Graphics);

			if (Monitor.TryEnter(BufferAccessSyncRoot))
			{
				e.Graphics.DrawImage(_backBuffer.BufferedImage, 0, 0);
				Monitor.Exit(BufferAccessSyncRoot);
			}

			// And finally, redirect the corrected object
			base.OnPaint(e);
		}

		#endregion

		#region Abstract Methods

		// an abstract painting region
		protected abstract void OnBackBufferResize();

		#endregion

		/// <summary>
		/// Releases unmanaged and optionally managed resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed && BackBuffer != null)
			{
				BackBuffer.Dispose();
			}

			// redirect to parent
			base.Dispose(disposing);

			if (disposing)
			{
				_backBuffer = null;
			}
			_isStable = false;
		}

		#region Internal Graphics Procedures

		#region Buffer Management

		/// <summary>
		/// Gets or sets the back buffer.
		/// </summary>
		/// <value>The back buffer.</value>
		protected GraphicsContextBase BackBuffer
		{
			get { return _backBuffer; }
			set { _backBuffer = value; }
		}

		/// <summary>
		/// Called when stabilized.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		protected virtual void OnStabilized()
		{
		}

		/// <summary>
		/// Creates the buffer.
		/// </summary>
		protected void CreateBuffer()
		{
			lock (BufferAccessSyncRoot)
			{
				// return if the buffer is already created
				if (BackBuffer == null || (BackBuffer != null && _pixelExtent.Size != BackBuffer.ScreenSize))
				{
					// clear values if we had a buffer
					if (BackBuffer != null)
					{
						BackBuffer.Dispose();
					}
					BackBuffer = OnCreateBuffer();
					_graphicsSettings.Apply(BackBuffer.Graphics);
				}
			}
		}

		/// <summary>
		/// Generates the specialized drawing surface for this engine.
		/// </summary>
		/// <returns></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		protected virtual GraphicsContextBase OnCreateBuffer()
		{
			return new SimpleGraphicsContext(ClientRectangle);
		}

		#endregion

		#region Buffer Painting
		/// <summary>
		/// Called when the back buffer is painted, allowing for specialized painting
		/// of the back buffer by framework object primitves to be rendered. Note the overlay
		/// buffer is not controlled by this method.
		/// </summary>
		/// <param name="backBuffer">The back buffer.</param>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		protected virtual void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
		}

		/// <summary>
		/// Called when the back buffer is painted, allowing for specialized painting
		/// of the back buffer by framework object primitves to be rendered. Note the overlay
		/// buffer is not controlled by this method.
		/// </summary>
		/// <param name="backBuffer">The back buffer.</param>
		private void OnBackBufferPaintInternal(GraphicsContextBase backBuffer)
		{

			// return if we can't plot
			if (!IsHandleCreated || !IsRectified)
				return;

			// paint the background of the control
			lock (BufferAccessSyncRoot)
			{
				backBuffer.Graphics.ResetTransform();
				OnBackBufferPaint(backBuffer);
			}

			try
			{
				Refresh();
			}
			catch (InvalidOperationException)
			{
				// This may occur if the thread identity invoking this method BackBuffer
				// is not the same as the thread identity in which this control 
				// was created. In that case, we have to perform the Refresh as a delegate.
				// It would be a good idea, of course, to create the BackBuffer objects
				// assigned to a UI-thread specified by its control so that logically dependent classes
				// would not need to synchronize events with the main thread themselves.
				Invoke(new MethodInvoker(Refresh));
			}
		}
		#endregion

		#endregion
	}

}
