/*
 * Provides an abstract base for a disposable painted effect that holds one brush and a rectangular
 * region. Subclasses work out colours in CalculateColorBlend, install the result through SetBrush,
 * draw it with Paint and recompute in OnResize, which runs each time the region is assigned.
 * Disposal, whether explicit or by the finalizer, frees the brush once and marks the instance
 * disposed.
 */
using System;
using System.Drawing;
using TorveLin.Drawing;

namespace TorveLin.Controls
{
	/// <summary>
	/// Defines the minimum specifications for an effect.
	/// </summary>
	public abstract class Effect : IDisposable
	{
		/// <summary>
		/// The effect owns this brush once it is set through SetBrush. It is null until a subclass
		/// sets one, and Dispose frees whichever brush was set last.
		/// </summary>
		private Brush _effectBrush;
		private RectangleF _effectRegion;
		private bool _isDisposed;

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used.
		/// </summary>
		static Effect()
		{
			// Activate static constructor for LicenseRoot class.
			LicenseRoot.Activate();
		}

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of <see cref="Effect"/>.
		/// </summary>
		protected Effect()
		{
		}

		/// <summary>
		/// Cleans up resources not managed by the runtime.
		/// </summary>
		~Effect()
		{
			Dispose(false);
		}

		#endregion

		/// <summary>
		/// Gets the <see cref="Brush"/> used to paint the effect.
		/// </summary>
		public Brush EffectBrush
		{
			get { return _effectBrush; }
		}

		/// <summary>
		/// Gets or sets the <see cref="RectangleF"/> used to describe the
		/// region of the effect.
		/// </summary>
		public RectangleF EffectRegion
		{
			get { return _effectRegion; }
			set 
			{ 
				// Stored before OnResize so that an override reading EffectRegion sees the new
				// value. OnResize runs on every assignment, even when the rectangle is unchanged.
				_effectRegion = value;
				OnResize(_effectRegion);
			}
		}

		/// <summary>
		/// Gets a <see cref="Boolean"/> value indicating whether this
		/// <see cref="Effect"/> has been disposed.
		/// </summary>
		/// <value>
		/// True if this effect has been disposed; otherwise, false.
		/// </value>
		public bool IsDisposed
		{
			get { return _isDisposed; }
		}

		/// <summary>
		/// Primarily used during the
		/// <see cref="CalculateColorBlend(Color)"/> method to specify the
		/// <see cref="Brush"/> to use when painting the <see cref="Effect"/>.
		/// </summary>
		/// <param name="brush"><see cref="Brush"/> to set.</param>
		protected void SetBrush(Brush brush)
		{
			if (_effectBrush != null && !ReferenceEquals(_effectBrush, brush)) { _effectBrush.Dispose(); }
			_effectBrush = brush;
		}

		/// <summary>
		/// Disposes managed and unmanaged resources.
		/// </summary>
		/// <param name="disposing"><b>True</b> if calling explicitly through
		/// <see cref="Dispose()"/>; otherwise, <b>false</b>, indicating that
		/// the method is being called by the standard finalization process.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// This guard makes repeated calls do nothing, including a finalizer run after an
			// explicit call.
			if (_isDisposed) { return; }
			_isDisposed = true;

			// If the effect owns the brush, then its responsible for freeing
			// the memory.
			if (_effectBrush != null) { _effectBrush.Dispose(); }

			// Only explicit disposal clears the reference, so EffectBrush then returns null.
			if (disposing)
			{
				_effectBrush = null;
			}
		}

		/// <summary>
		/// Disposes all resources used by this instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The brush is already freed, so the finalizer would only repeat a call that does
			// nothing.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Algorithm used to create the colors required for the effect given
		/// the specified color.
		/// </summary>
		/// <param name="color"><see cref="Color"/> with which to base all
		/// calculations.</param>
		protected abstract void CalculateColorBlend(Color color);

		/// <summary>
		/// Paints the effect to the given graphics buffer.
		/// </summary>
		/// <param name="buffer"><see cref="Graphics"/> buffer in which to paint
		/// the effect.</param>
		public abstract void Paint(Graphics buffer);

		/// <summary>
		/// Override that is called when the <see cref="EffectRegion"/>
		/// property is set; or the object's size is changed.
		/// </summary>
		/// <param name="region"><b>RectangleF</b> that represents the new size
		/// of the object.</param>
		protected abstract void OnResize(RectangleF region);
	}
}
