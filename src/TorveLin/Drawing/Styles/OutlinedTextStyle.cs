/*
 * Paints text paths with an optional halo: a widened copy of the glyph path is filled with an
 * outline brush, then the original path is filled with the interior brush over it. A static switch
 * turns halos off for every instance at once. The outline colour starts as the exterior pen's
 * colour but can then be changed on its own.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using TorveLin.Shapes;
using System.ComponentModel;

namespace TorveLin.Drawing.Styles
{
    public class OutlinedTextStyle :
        TextStyle,
        ICloneable<OutlinedTextStyle>
    {

        private System.Drawing.SolidBrush _OutlineBrush;
        private System.Drawing.Pen _ExteriorPen;
        private static bool _IsTextOutlinesEnabled = true;

        public OutlinedTextStyle(System.Drawing.Font font, System.Drawing.SolidBrush interiorBrush, System.Drawing.Pen exteriorPen, LabelAlignment alignment, LabelAlignmentPrecision alignmentPrecision)
            : base(font, interiorBrush, alignment, alignmentPrecision)
        {
            _ExteriorPen = exteriorPen;
            _OutlineBrush = new SolidBrush(_ExteriorPen.Color);
        }

        public static bool IsTextOutlinesEnabled
        {
            get { return _IsTextOutlinesEnabled; }
            set { _IsTextOutlinesEnabled = value; }
        }

        protected SolidBrush OutlineBrush
        {
            get { return _OutlineBrush; }
        }

        [TypeConverter(typeof(ColorConverter))]
        [Browsable(true)]
        [Category("Style")]
        [Description("Gets or sets the color of the text's outline (exterior).")]
        public System.Drawing.Color OutlineBrushColor
        {
            get
            {
                lock (this.SyncRoot)
                {
                    return _OutlineBrush.Color;
                }
            }
            set
            {
                lock (this.SyncRoot)
                {
                    _OutlineBrush.Color = value;
                }
            }
        }

        protected override void OnPaint(GraphicsContext context, GraphicsPath path)
        {
            RectangleF bounds = path.GetBounds();

            // Text whose path is shorter than the context's minimum projected size is not drawn at
            // all, not even its interior.
            if (bounds.Height >= context.MinimumProjectedTextSize.Height)
            {
                if (_IsTextOutlinesEnabled && bounds.Width > 0.05f)
                {
                    // The path is cloned because Transform and Widen change it in place, and the
                    // original must stay in path coordinates for the interior fill.
                    GraphicsPath textOutline = path.Clone() as GraphicsPath;

                    textOutline.Transform(context.Transform);
                    // Widening after the transform applies the pen width in device space, so the
                    // halo does not scale with zoom. The graphics transform is reset because the
                    // path already carries it, and it is restored once the halo is filled.
                    textOutline.Widen(_ExteriorPen);
                    context.Graphics.ResetTransform();

                    context.Graphics.FillPath(_OutlineBrush, textOutline);
                    textOutline.Dispose();

                    context.Graphics.Transform = context.Transform;
                }

                // Filled last so the interior covers the inner half of the widened outline.
                context.Graphics.FillPath(Brush, path);
            }
        }

        public new OutlinedTextStyle Clone()
        {
            OutlinedTextStyle clone = new OutlinedTextStyle(Font.Clone() as Font, Brush.Clone() as SolidBrush, _ExteriorPen.Clone() as Pen, Alignment, AlignmentPrecision);
            // Copied separately because the constructor derives the outline colour from the pen,
            // which may differ once OutlineBrushColor has been set.
            clone.OutlineBrushColor = OutlineBrushColor;
            clone.BackColor = BackColor;
            clone.Angle = Angle;
            clone.TextHeight = TextHeight;
            clone.IsAngleAutomatic = IsAngleAutomatic;
            return clone;
        }
    }
}
