using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorveLin.Drawing;

namespace TorveLin.Controls
{
	public abstract class CoreControl : Control
	{
		private bool _isHandleCreated;
		private bool _isRectified;
		private bool _isStable;
		private Color _backColor;
		private GraphicsContextBase _backBuffer;
		private bool _isPaintingSuspended;
		private bool _IsDisposed;
		private bool _isDesignMode = AppDomain.CurrentDomain.FriendlyName.IndexOf("DefaultDomain") != -1;
		private Rectangle _pixelExtent = new Rectangle(0, 0, 1, 1);
		protected readonly object BufferAccessSyncRoot = new object();

		internal static void ThreadSafeRaiseEvent(Delegate raiseEvent, object sender, EventArgs args)
		{
			if (raiseEvent != null)
			{
				Delegate[] invocationList = raiseEvent.GetInvocationList();
				int count = invocationList.Length;
				for (int i = 0; i < count; i++)
				{
					Delegate invocation = invocationList[i];
					object target = typeof(Delegate).GetField("_target", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(invocation);
					MethodInfo DynamicInvoke = invocation.GetType().GetMethod("Invoke");
					if (target is Control && ((Control)target).InvokeRequired)
					{
						try { ((Control)target).Invoke(invocation, new object[]{sender, args}); }
						catch (InvalidOperationException) { }
					}
					else DynamicInvoke.Invoke(invocation, new object[]{sender, args});
				}
			}
		}

		static CoreControl()
		{
			LicenseRoot.Activate();
		}

		public CoreControl() : this("Gauge Vendor Core Form Control (http://www.gauge-vendor.example")
		{
		}

		protected CoreControl(string text)
		{
			OnInitialize();
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		~CoreControl()
		{
			Dispose(false);
		}

		/// <summary>
		/// Allow the overriding of the <see cref="OnInitialize"/> method,
		/// so properties that are not user safe can be set here.
		/// </summary>
		protected virtual void OnInitialize()
		{
		}

		/// <summary>
		/// Gets a value of whether or not the control is currently suspending paint.
		/// </summary>
		public bool IsPaintingSuspended
		{
			get
			{
				return _isPaintingSuspended;
			}
			protected set
			{
				_isPaintingSuspended = value;
			}
		}

		/// <summary>
		/// Gets a value of whether or not the control can be drawn. A false value
		/// indicates that the control's client rectangle has a width or a height or bot of zero.
		/// </summary>
		protected bool IsRectified
		{
			get
			{
				return _isRectified;
			}
		}

		/// <summary>
		/// Gets a value of whether or not the control is ready
		/// to be scaled, resized, or painted and is stable to the engines
		/// full potential and the current platform.
		/// </summary>
		protected bool IsStablized
		{
			get
			{
				return _isStable;
			}
		}

		/// <summary>
		/// Gets a value whether or not the control
		/// is in designmode (VS.NET)
		/// </summary>
		public bool IsDesignMode
		{
			get
			{
				return _isDesignMode;
			}
		}

		/// <summary>
		/// Gets a value of whether the control has a handle
		/// </summary>
		public bool IsHandleCreated
		{
			get
			{
				return _isHandleCreated;
			}
		}

		/// <summary>
		/// Gets a value of if the engine has been disposed.
		/// </summary>
		public bool IsDisposed
		{
			get
			{
				return _IsDisposed;
			}
		}

		///<summary>Forces the control to repaint its background buffer.</summary>
		public void Repaint()
		{
			if (!_isPaintingSuspended && _isStable)
				OnBackBufferPaintInternal(_backBuffer);
		}

		///<summary>
		///Stop the background engine from recompiling, and
		///therefore repainting, itself.
		///</summary>
		public virtual void SuspendPaint()
		{
			_isPaintingSuspended = true;
		}

		///<summary>
		///Allow the background engine to recompile itself and run.
		///Also tells the background to repaint itself.
		///</summary>
		public virtual void ResumePaint()
		{
			_isPaintingSuspended = false;
			Repaint();
		}

		protected virtual void OnForeColorChanged(EventArgs e)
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
				if (!base.ForeColor.Equals(value))
				{
					base.ForeColor = value;
					OnForeColorChanged(new EventArgs());
				}
			}
		}

		protected virtual void OnBackColorChanged(EventArgs e)
		{
			_backColor = base.BackColor;
		}


		/// <summary>
		/// Gets or sets the backcolor of a the control.
		/// Gets a value indicating the background <see cref="T:System.Drawing.Color"/> for the control.
		/// </summary>
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				if (!base.BackColor.Equals(value))
				{
					base.BackColor = value;
					OnBackColorChanged(new EventArgs());
				}
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			_isHandleCreated = true;
			_backColor = base.BackColor;
			base.OnHandleCreated(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			_isHandleCreated = false;
			base.OnHandleDestroyed(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (!Size.IsEmpty)
			{
				Size size = this.Size;
				if (size.Height < 1 || size.Width < 1)
				{
					if (size.Height < 1)
						size.Height = 1;
					if (size.Width < 1)
						size.Width = 1;
					Size = size;
				}
				_pixelExtent = this.ClientRectangle;
				_isRectified = (_pixelExtent.Width != 0 && _pixelExtent.Height != 0) ? true : false;
				CreateBuffer();
				if (!_isStable && IsHandleCreated && IsRectified && _backBuffer != null)
				{
					_isStable = true;
					OnStabilized();
				}
				OnBackBufferResize();
				Repaint();
			}
		}

		protected abstract void OnBackBufferResize();

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Monitor.TryEnter(BufferAccessSyncRoot))
			{
				try
				{
					if (_backBuffer != null)
						e.Graphics.DrawImage(_backBuffer.BufferedImage, 0, 0);
				}
				finally
				{
					Monitor.Exit(BufferAccessSyncRoot);
				}
			}
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed && _backBuffer != null)
			{
				_backBuffer.Dispose();
			}
			base.Dispose(disposing);
			if (disposing)
			{
				_backBuffer = null;
			}
			_IsDisposed = true;
			_isStable = false;
		}

		protected GraphicsContextBase BackBuffer
		{
			get
			{
				return _backBuffer;
			}
			set
			{
				_backBuffer = value;
			}
		}

		protected virtual void OnStabilized()
		{
		}

		protected void CreateBuffer()
		{
			lock (BufferAccessSyncRoot)
			{
				if (_backBuffer == null ||
					(_backBuffer != null && _pixelExtent.Size != _backBuffer.ScreenSize))
				{
					if (_backBuffer != null)
					{
						_backBuffer.Dispose();
					}
					_backBuffer = OnCreateBuffer();
				}
			}
		}

		protected virtual GraphicsContextBase OnCreateBuffer()
		{
			return new SimpleGraphicsContext(this.ClientRectangle);
		}

		protected delegate void MethodInvoker();

		protected virtual void OnBackBufferPaint(GraphicsContextBase backBuffer)
		{
		}

		private void OnBackBufferPaintInternal(GraphicsContextBase backBuffer)
		{
			if (!IsHandleCreated || !IsRectified) return;
			lock (BufferAccessSyncRoot)
			{
				backBuffer.Graphics.ResetTransform();
				OnBackBufferPaint(backBuffer);
			}
			try { Refresh(); }
			catch (System.InvalidOperationException) { Invoke(new MethodInvoker(Refresh)); }
		}
	}
}
