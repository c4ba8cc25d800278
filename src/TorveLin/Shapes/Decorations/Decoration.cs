/*
 * Base class for marks painted onto a shape. A subclass supplies OnPaint, and the host calls
 * InvokePaint, which paints only while Visible is true. Changing Visible raises VisibleChanged and
 * then Invalidated through Refresh. Explicit disposal clears both event lists, while the finalizer
 * only marks the object disposed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Globalization;

using TorveLin.Drawing;

namespace TorveLin.Shapes.Decorations {
    // Represents a set of marks used to provide contextual meaning to a shape.
    public abstract class Decoration : IDisposable, IFormattable {
        #region Public Events

        public event EventHandler VisibleChanged;
        public event EventHandler Invalidated;

        #endregion

        #region Public Event Handlers

        /// <summary>
        /// Copies the delegate to a local first, so a listener removed on another thread between
        /// the null check and the call cannot cause a null reference.
        /// </summary>
        protected virtual void OnVisibleChanged() {
            var handler = VisibleChanged;

            if (handler != null) {
                handler(this, EventArgs.Empty);
            }
        }

        protected virtual void OnInvalidated() {
            var handler = Invalidated;

            if (handler != null) {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Private Fields

        private bool _IsDisposed;
        /// <summary>
        /// Starts true, so a new decoration paints without being shown, matching the
        /// DefaultValue(true) attribute.
        /// </summary>
        private bool _Visible = true;

        #endregion

        #region Main Constructor

        static Decoration() {
            LicenseRoot.Activate();
        }

        protected Decoration() {
        }

        ~Decoration() {
            Dispose(false);
        }
        #endregion

        #region Proected Methods

        protected abstract void OnPaint(GraphicsContext context);

        #endregion

        #region Public Properties/Indexers

        [Category("Appearance")]
        [Description("Controls whether the decoration can be seen.")]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        [Browsable(true)]
        public bool Visible {
            get {
                return _Visible;
            }
            set {
                // Setting the same value returns early, so no events fire and no redraw is
                // requested; for example, Show() on a visible decoration does nothing.
                if (_Visible.Equals(value)) {
                    return;
                }

                _Visible = value;
              
                // VisibleChanged fires before Refresh, so listeners see the new state before
                // Invalidated asks for a redraw, whether showing or hiding.
                OnVisibleChanged();
                Refresh();
            }
        }

        #endregion

        #region Public Methods

        public void Hide() {
            Visible = false;
        }

        public void Show() {
            Visible = true;
        }

        #endregion

        #region Internal Methods

        internal void InvokePaint(GraphicsContext context) {
            // A hidden decoration skips OnPaint entirely, so subclasses need not check visibility
            // themselves.
            if (_Visible) {
                OnPaint(context);
            }
        }
        #endregion

        #region Protected Methods

        protected void Refresh() {
            OnInvalidated();
        }

        protected virtual void Dispose(bool disposing) {
            // The flag turns repeated Dispose calls into no-ops.
            if (_IsDisposed) {
                return;
            }

            _IsDisposed = true;

            // Event lists are cleared only on explicit disposal, never from the finalizer.
            if (disposing) {
                Invalidated = null;
                VisibleChanged = null;
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose() {
            // Suppressing finalization means Dispose(false) will not run later for this object.
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        #endregion

        #region IFormattable Members

        public override String ToString() {
            // Routes through the "G" format so subclasses override only the two-argument overload,
            // whose base version ignores format and provider.
            return ToString("G", CultureInfo.CurrentCulture);
        }

        public virtual string ToString(string format, IFormatProvider formatProvider) {
            return base.ToString();
        }
        #endregion
    }
}
