/*
 * Serves as the base for map decorations, tracking visibility, raising VisibleChanged and
 * Invalidated, and painting only when visible. Subclasses supply OnPaint, which assembly code
 * reaches through InvokePaint, and Refresh raises Invalidated. The static constructor validates
 * the license before the type is first used, and disposal clears the event subscribers once.
 */
using System;
using System.Globalization;
using TorveLin.Drawing;

namespace TorveLin.Shapes.Decorations
{
    /// <summary>
    /// Represents the base class for decorations, such as scale bars, north arrows and legends, in a map.
    /// </summary>
    public abstract class Decoration : IDisposable, IFormattable
    {
        /// <summary>
        /// Releases resources used by this object.
        /// </summary>
        ~Decoration()
        {
            // The finalizer passes false, so event handlers are not cleared during finalization.
            Dispose(false);
        }

        private bool _IsDisposed;

        static Decoration()
        {
            // This runs once, before the first instance or static member is used; a failed license
            // check surfaces as a type initialization exception.
            LicenseRoot.Activate();
        }

        private bool _Visible = true;

        #region Events

        /// <summary>
        /// Occurs when 
        /// Visible Changed has occurred.
        /// </summary>
        public event EventHandler VisibleChanged;

        /// <summary>
        /// <para>Occurs when information has been changed that
        /// necessitates the repaint of the decoration.</para>
        /// </summary>
        public event EventHandler Invalidated;

        /// <summary>
        /// Raises the <see cref="VisibleChanged"/> event.
        /// </summary>
        protected virtual void OnVisibleChanged()
        {
            if (VisibleChanged != null)
            {
                VisibleChanged(this, EventArgs.Empty);
            }
        }

        protected virtual void OnInvalidated()
        {
            if (Invalidated != null)
            {
                Invalidated(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Makes this object invisible by setting <see cref="Visible"/> to <see langword="false"/>.
        /// </summary>
        public void Hide()
        {
            Visible = false;
        }

        /// <summary>
        /// Makes this object visible by setting <see cref="Visible"/> to <see langword="true"/>.
        /// </summary>
        public void Show()
        {
            Visible = true;
        }

        /// <summary>
        /// <para>Gets or sets whether this decoration will be painted on its graphics context.</para>
        /// </summary>
        /// <remarks>
        /// <para>Default value is <see langword="true"/></para>
        /// </remarks>
        public bool Visible
        {
            get { return _Visible; }
            set
            {
                // Assigning the current value does nothing; a real change raises VisibleChanged
                // first and then Invalidated through Refresh.
                if (_Visible.Equals(value))
                {
                    return;
                }
                _Visible = value;
                OnVisibleChanged();
                Refresh();
            }
        }

        protected void Refresh()
        {
            OnInvalidated();
        }
    
        internal void InvokePaint(GraphicsContext context)
        {
            // Hidden decorations are skipped here, so OnPaint implementations need not check
            // Visible.
            if (_Visible == false)
            {
                return;
            }
            OnPaint(context);
        }

        protected abstract void OnPaint(GraphicsContext context);

        /// <summary>
        /// Releases memory resources owned by this object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls return at once, so only the first call does any work.
            if (_IsDisposed)
            {
                return;
            }
            _IsDisposed = true;
            if (disposing)
            {
                // Clearing the delegates releases the references to subscribers that this object
                // holds.
                Invalidated = null;
                VisibleChanged = null;
            }
        }

        /// <summary>
        /// Performs application defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed first, so the finalizer does not run after an explicit
            // Dispose.
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        /// Returns a string defining a decoration.
        /// </summary>
        public override String ToString()
        {
            // Delegates to the formattable overload with "G" and the current culture.
            return ToString("G", CultureInfo.CurrentCulture);
        }

        public virtual string ToString(String format, IFormatProvider formatProvider)
        {
            // Unless a subclass overrides this, the format and provider are ignored and the type's
            // full name is returned.
            return base.ToString();
        }

        #endregion
    }
}
