/*
 * A style that paints nothing and does no per-paint setup. Because the constructor is private,
 * Empty is the only instance.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// A null value of style.  This style class represents a no-op (a.k.a a non-operational
    /// style that doesn't actually invoke any costly operations).
    /// </summary>
    public sealed class NullStyle : Style
    {
        #region Fields

        /// <summary>
        /// Single shared instance. Callers pass it where a style is required but nothing should be
        /// drawn or serialized with style data.
        /// </summary>
        public static readonly NullStyle Empty = new NullStyle();
        #endregion

        #region Constructors / Destructors
        private NullStyle() { }
        #endregion

        #region Methods
        protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
        {
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
        }

        public override string ToString(string format, IFormatProvider formatProvider)
        {
            return "Empty";
        }

        protected override void OnPaintStarted(GraphicsContext context)
        {
        }
        #endregion
    }
}
