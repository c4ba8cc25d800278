/*
 * Holds six GDI+ render settings as an immutable value object that can be compared, hashed and
 * copied onto any Graphics with Apply. The three static presets are built once and shared.
 * Equality and the hash both use all six values, so two separately built instances with the same
 * settings behave as the same dictionary key.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace TorveLin.Drawing
{
    /// <summary>
    /// An immutable set of the six GDI+ render settings, with quality presets.
    /// </summary>
    public sealed class GraphicsSettings : IEquatable<GraphicsSettings>
    {
        /// <summary>
        /// The fields are readonly and set only in the constructor, so an instance, including a
        /// shared preset, cannot change after it is built.
        /// </summary>
        private readonly CompositingQuality _CompositingQuality;
        private readonly InterpolationMode _InterpolationMode;
        private readonly PixelOffsetMode _PixelOffsetMode;
        private readonly SmoothingMode _SmoothingMode;
        private readonly TextRenderingHint _TextRenderingHint;
        private readonly int _TextContrast;

        /// <summary>Anti-aliased shapes and text, bicubic image scaling.</summary>
        public static readonly GraphicsSettings HighQuality = new GraphicsSettings(CompositingQuality.HighQuality,
            InterpolationMode.HighQualityBicubic, PixelOffsetMode.HighQuality, SmoothingMode.AntiAlias, TextRenderingHint.AntiAliasGridFit, 4);
        /// <summary>Anti-aliased shapes, bilinear image scaling, default text.</summary>
        public static readonly GraphicsSettings Balanced = new GraphicsSettings(CompositingQuality.AssumeLinear,
            InterpolationMode.Bilinear, PixelOffsetMode.Default, SmoothingMode.AntiAlias, TextRenderingHint.SystemDefault, 4);
        /// <summary>The fastest settings: no anti-aliasing, nearest-neighbour image scaling.</summary>
        public static readonly GraphicsSettings HighPerformance = new GraphicsSettings(CompositingQuality.HighSpeed,
            InterpolationMode.NearestNeighbor, PixelOffsetMode.HighSpeed, SmoothingMode.None, TextRenderingHint.SystemDefault, 4);

        /// <summary>
        /// Stores each argument as given, with no range checks, so any value reaches Graphics only
        /// when Apply is called.
        /// </summary>
        public GraphicsSettings(CompositingQuality compositingQuality, InterpolationMode interpolationMode, PixelOffsetMode pixelOffsetMode,
            SmoothingMode smoothingMode, TextRenderingHint textRenderingHint, int textContrast)
        {
            _CompositingQuality = compositingQuality;
            _InterpolationMode = interpolationMode;
            _PixelOffsetMode = pixelOffsetMode;
            _SmoothingMode = smoothingMode;
            _TextRenderingHint = textRenderingHint;
            _TextContrast = textContrast;
        }

        public CompositingQuality CompositingQuality { get { return _CompositingQuality; } }
        public InterpolationMode InterpolationMode { get { return _InterpolationMode; } }
        public PixelOffsetMode PixelOffsetMode { get { return _PixelOffsetMode; } }
        public SmoothingMode SmoothingMode { get { return _SmoothingMode; } }
        public TextRenderingHint TextRenderingHint { get { return _TextRenderingHint; } }
        public int TextContrast { get { return _TextContrast; } }

        /// <summary>
        /// Copies the six settings onto the given Graphics.
        /// </summary>
        public void Apply(Graphics graphics)
        {
            // Assigns the properties one by one, so if one assignment throws, the earlier settings
            // are already applied to the Graphics.
            graphics.CompositingQuality = _CompositingQuality;
            graphics.InterpolationMode = _InterpolationMode;
            graphics.PixelOffsetMode = _PixelOffsetMode;
            graphics.SmoothingMode = _SmoothingMode;
            graphics.TextRenderingHint = _TextRenderingHint;
            graphics.TextContrast = _TextContrast;
        }

        /// <summary>
        /// A null argument gives false. Otherwise the result is true only when all six stored
        /// values match.
        /// </summary>
        public bool Equals(GraphicsSettings other)
        {
            return other != null && _CompositingQuality == other._CompositingQuality && _InterpolationMode == other._InterpolationMode
                && _PixelOffsetMode == other._PixelOffsetMode && _SmoothingMode == other._SmoothingMode
                && _TextRenderingHint == other._TextRenderingHint && _TextContrast == other._TextContrast;
        }

        public override bool Equals(object obj)
        {
            // The as cast yields null for an object of any other type, so that comparison returns
            // false instead of throwing.
            return Equals(obj as GraphicsSettings);
        }

        public override int GetHashCode()
        {
            // Each value is shifted four bits further left before the XOR. For example,
            // SmoothingMode 4, every other enum 0 and contrast 4 give 4 ^ (4 << 20) = 4194308.
            return (int)_SmoothingMode ^ ((int)_InterpolationMode << 4) ^ ((int)_TextRenderingHint << 8) ^ ((int)_CompositingQuality << 12)
                ^ ((int)_PixelOffsetMode << 16) ^ (_TextContrast << 20);
        }
    }
}
