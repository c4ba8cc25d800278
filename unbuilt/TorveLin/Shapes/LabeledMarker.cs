/*
 * Represents a map marker that carries an optional text label drawn beside it.
 * CalculateProjectedExtent takes the marker's own extent from the base class, asks the text style
 * to place the label relative to it, and returns the union of both. CalculateGraphicsPath builds
 * an ellipse from that stored marker extent and chooses one of six paint methods, depending on
 * whether the marker style is an image style and on which styles are scaled. It therefore relies
 * on the extent having been calculated first. Setting Text or TextStyle flags the extent and path
 * for recalculation and calls Refresh. The marker is written as a GML featureMember with a name
 * and a Point, and the name is read back in OnReadXml.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;

using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
  public class LabeledMarker : Marker, ILabeledGeographicObject
  {
    /// <summary>
    /// Shared by every constructor that takes no text style, so all such markers reference this one
    /// instance.
    /// </summary>
    private static TextStyle _DefaultTextStyle = new TextStyle(
      DisposalManager.Font("Segoe UI", 8.0f, FontStyle.Regular), DisposalManager.SolidBrush(Color.Blue),
      LabelAlignment.BottomCenter, LabelAlignmentPrecision.Low);

    /// <summary>
    /// Null means no label. The setter turns empty into null, but the projection constructors store
    /// string.Empty directly.
    /// </summary>
    private string _Text;

    private TextStyle _TextStyle;

    /// <summary>
    /// The marker's own projected extent from the base class. It is the anchor for the label, the
    /// ellipse in the graphics path, and the rectangle image styles paint into.
    /// </summary>
    private RectangleF _FixedTextAlignmentExtent;

    /// <summary>
    /// Label rectangle. It is set in CalculateProjectedExtent and recalculated on every paint when
    /// the text style is scaled.
    /// </summary>
    private RectangleF _TextProjectedExtent;

    public static TextStyle DefaultTextStyle
    {
      get { return _DefaultTextStyle; }
      set
      {
        // Null is rejected because constructors copy this value straight into _TextStyle, which
        // later code dereferences without checks.
        if (value == null)
          throw new ArgumentNullException(
            "value", "The default text style for Symbols cannot be null.  Use a value of NullStyle.Empty instead.");

        _DefaultTextStyle = value;
      }
    }

    public event EventHandler TextChanged;

    public event EventHandler TextStyleChanged;

    protected virtual void OnTextStyleChanged()
    {
      // Get a handle to the event invocator.
      // This prevents a race condition such that the event
      // handler does not become null, i.e. another thread
      // modifies the event handler and sets it to null after
      // our null check, before we invoke the event handler.
      EventHandler textStyleChanged = TextStyleChanged;

      if (textStyleChanged != null)
        textStyleChanged(this, EventArgs.Empty);
    }

    protected virtual void OnTextChanged()
    {
      // Get a handle to the event invocator.
      // This prevents a race condition such that the event
      // handler does not become null, i.e. another thread
      // modifies the event handler and sets it to null after
      // our null check, before we invoke the event handler.
      EventHandler textChanged = TextChanged;

      if (textChanged != null)
        textChanged(this, EventArgs.Empty);
    }

    public LabeledMarker()
      : this(null, _DefaultTextStyle, Marker.DefaultStyle, Position.Empty, Marker.DefaultRadius)
    {
    }

    public LabeledMarker(Position location)
      : this(null, _DefaultTextStyle, Marker.DefaultStyle, location, Marker.DefaultRadius)
    {
    }

    public LabeledMarker(Position location, Distance radius)
      : this(null, _DefaultTextStyle, Marker.DefaultStyle, location, radius)
    {
    }

    public LabeledMarker(Style style, Position location)
      : this(null, _DefaultTextStyle, style, location, Marker.DefaultRadius)
    {
    }

    public LabeledMarker(string text, Style style, Position location)
      : this(text, _DefaultTextStyle, style, location, Marker.DefaultRadius)
    {
    }

    public LabeledMarker(string text, TextStyle textStyle, Style style, Position location, Distance radius)
      :
      base(style, location, radius)
    {
      _Text = text;
      _TextStyle = textStyle;
    }

    /// <summary>
    /// These overloads pass string.Empty rather than null, so ToString returns an empty string and
    /// Search does not skip the marker.
    /// </summary>
    public LabeledMarker(Projection projection, Position location)
      : this(projection, string.Empty, _DefaultTextStyle, Marker.DefaultStyle, location, Marker.DefaultRadius)
    {
    }

    public LabeledMarker(Projection projection, Position location, Distance radius)
      : this(projection, string.Empty, _DefaultTextStyle, Marker.DefaultStyle, location, radius)
    {
    }

    public LabeledMarker(Projection projection, Style style, Position location, Distance radius)
      : this(projection, string.Empty, _DefaultTextStyle, style, location, radius)
    {
    }

    public LabeledMarker(Projection projection, string text, TextStyle textStyle, Style style, Position location,
                         Distance radius)
      :
      base(projection, style, location, radius)
    {
      _Text = text;
      _TextStyle = textStyle;
    }

    public LabeledMarker(Projection projection, string text, TextStyle textStyle, Style style, XmlReader reader,
                         Distance radius)
      :
      base(projection, style, reader, radius)
    {
      _Text = text;
      _TextStyle = textStyle;
    }

    /// <summary>
    /// Text starts null here and is set only if OnReadXml meets the name element.
    /// </summary>
    public LabeledMarker(Projection projection, XmlReader reader)
      :
      base(projection, Marker.DefaultStyle, reader, Marker.DefaultRadius)
    {
      _TextStyle = _DefaultTextStyle;
    }

    public string Text
    {
      get
      {
        return _Text;
      }
      // Null and empty both mean no label. For example, current null with value "" changes nothing
      // and raises no event, while current "abc" with value "" becomes null and TextChanged fires.
      set
      {
        // This condition is used because of the various ways the
        // value represents two states: null and empty - both of which
        // represent "no value"

        if (_Text != null && _Text.Equals(value))
          return;

        if (_Text == null && string.IsNullOrEmpty(value))
          return;

        if (_Text != null && string.IsNullOrEmpty(value))
          _Text = null;

        else
          _Text = value;

        // Handlers run before the extent and path are flagged and before Refresh, so they see the
        // new text but stale geometry.
        OnTextChanged();

        this.IsProjectedExtentNeeded = true;
        this.IsGraphicsPathNeeded = true;

        Refresh();
      }
    }

    public TextStyle TextStyle
    {
      get
      {
        return _TextStyle;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException(
            "value", "The text style of a labeled marker cannot be null.");
        }

        // An equal style is ignored, so no event is raised and no recalculation is flagged.
        if (_TextStyle != null && _TextStyle.Equals(value))
          return;

        _TextStyle = value;

        this.IsProjectedExtentNeeded = true;
        this.IsGraphicsPathNeeded = true;

        OnTextStyleChanged();
        Refresh();
      }
    }

    protected override RectangleF CalculateProjectedExtent()
    {
      // Stored because CalculateGraphicsPath and the paint methods reuse it, not only this
      // calculation.
      _FixedTextAlignmentExtent = base.CalculateProjectedExtent();
      // The text style positions the label against the marker rectangle, for example below it for
      // BottomCenter alignment.
      _TextProjectedExtent = _TextStyle.MatchCurrentExtent(_FixedTextAlignmentExtent, _Text);

      // The returned extent covers both marker and label, while the graphics path below covers
      // only the marker.
      return RectangleFHelper.Union(_TextProjectedExtent, _FixedTextAlignmentExtent);
    }

    protected override GraphicsPath CalculateGraphicsPath()
    {
      GraphicsPath path = new GraphicsPath();
      // Only the marker ellipse goes into the path. The label is drawn separately by the chosen
      // paint method.
      path.AddEllipse(_FixedTextAlignmentExtent);

      // Image styles paint into a rectangle and other styles paint the path. Scaled text
      // recalculates its extent from the graphics context at paint time, and when the marker style
      // is also scaled, the marker rectangle is matched to the context first.
      if (Style is ImageStyle)
      {
        if (Style is IScaledStyle && _TextStyle is IScaledTextStyle)
          PaintMethod = PaintFixedImageWithFixedText;

        else if (_TextStyle is IScaledTextStyle)
          PaintMethod = PaintImageWithFixedText;

        else
          PaintMethod = PaintImageWithText;

      }

      else
      {

        if (Style is IScaledStyle && _TextStyle is IScaledTextStyle)
          PaintMethod = PaintFixedPathWithFixedText;

        else if (_TextStyle is IScaledTextStyle)
          PaintMethod = PaintPathWithFixedText;

        else
          PaintMethod = PaintPathWithText;
      }

      return path;

    }

    public override string ToString()
    {
      // A non-null label wins over the base text, including an empty label.
      if (_Text != null)
        return _Text;

      return base.ToString();
    }

    protected override void Dispose(bool disposing)
    {
      // This only drops the reference and does not dispose the style, since the default style is
      // shared by many instances.
      if (disposing)
      {
        _TextStyle = null;
      }

      base.Dispose(disposing);
    }

    public override void Search(string text, bool exactMatch, List<GeographicObject> results)
    {
      // The marker is skipped when it is not searchable, has no label, is hidden, or the result
      // list has already reached MaximumSearchResults.
      if (this.IsSearchable && _Text != null && results.Count < MaximumSearchResults && Visible)
      {
        if (exactMatch)
        {
          // Exact matching is ordinal and case-sensitive.
          if (text.Equals(_Text, StringComparison.Ordinal))
            results.Add(this);
        }
        else
        {
          // Otherwise this is a case-insensitive substring match, so "osl" finds "Oslo".
          if (_Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) != -1)
            results.Add(this);
        }
      }
    }

    public override void WriteXml(XmlWriter writer)
    {
      // Get the most-derived type, and write it in lower case.
      // Limit our writing to where this class is not the most-derived class so that
      // we do not end up with duplicates.
      string typeName = GetType().ToString().ToLower(CultureInfo.InvariantCulture);
      // For example, "torvelin.shapes.labeledmarker" becomes "labeledmarker". Only a derived type
      // gets its own wrapper element in the TorveLin namespace.
      typeName = typeName.Substring(typeName.LastIndexOf(".") + 1);

      if (typeName.Equals("labeledmarker") == false)
        writer.WriteStartElement(TorveLinXmlPrefix, typeName, TorveLinXmlNamespace);

      {
        writer.WriteStartElement(GmlXmlPrefix, "featureMember", GmlXmlNamespace);

        // A null label writes no name element, while an empty label writes an empty one.
        if (_Text != null)
        {
          writer.WriteStartElement(GmlXmlPrefix, "name", GmlXmlNamespace);
          writer.WriteString(_Text);
          writer.WriteEndElement();
        }

        writer.WriteStartElement(GmlXmlPrefix, "Point", GmlXmlNamespace);

        // The coordinates are written inside the Point element, which closes before featureMember.
        Location.WriteXml(writer);

        writer.WriteEndElement();
        writer.WriteEndElement();
      }

      // This closes the wrapper opened above under the same condition, keeping start and end
      // elements paired.
      if (typeName.Equals("labeledmarker") == false)
        writer.WriteEndElement();
    }

    protected override void OnReadXml(XmlReader reader)
    {
      if (reader.LocalName.Equals(GmlFileConstants.ElementName, StringComparison.Ordinal))
      {
        // ReadElementContentAsString consumes the whole element and moves past it, so the base
        // class must not see it too.
        _Text = reader.ReadElementContentAsString();
        return;
      }

      base.OnReadXml(reader);
    }

    /// <summary>
    /// Every paint method holds GraphicsPathSyncRoot. This one draws the path, then the label
    /// unrotated at the extent from CalculateProjectedExtent.
    /// </summary>
    private void PaintPathWithText(GraphicsContext context)
    {
      lock (GraphicsPathSyncRoot)
      {
        Style.InvokePaint(context, GraphicsPath);
        _TextStyle.OnPaint(context, _Text, Angle.Empty, _TextProjectedExtent);
      }
    }

    private void PaintFixedPathWithFixedText(GraphicsContext context)
    {
      lock (GraphicsPathSyncRoot)
      {
        Style.InvokePaint(context, GraphicsPath);

        ScaledTextStyle scaledTextStyle = _TextStyle as ScaledTextStyle;

        // The marker rectangle is first scaled to the context, then the label is placed against
        // that scaled rectangle so it follows the marker's drawn size.
        _TextProjectedExtent =
          scaledTextStyle.MatchCurrentExtent(context, Style.MatchCurrentExtent(context, _FixedTextAlignmentExtent), _Text);

        _TextStyle.OnPaint(context, _Text, Angle.Empty, _TextProjectedExtent);
      }
    }

    private void PaintPathWithFixedText(GraphicsContext context)
    {
      lock (GraphicsPathSyncRoot)
      {
        Style.InvokePaint(context, GraphicsPath);

        ScaledTextStyle scaledTextStyle = _TextStyle as ScaledTextStyle;
        // Only the text is scaled, so the label is placed against the unscaled marker rectangle.
        _TextProjectedExtent = scaledTextStyle.MatchCurrentExtent(context, _FixedTextAlignmentExtent, _Text);

        _TextStyle.OnPaint(context, _Text, Angle.Empty, _TextProjectedExtent);
      }
    }

    private void PaintImageWithText(GraphicsContext context)
    {
      lock (GraphicsPathSyncRoot)
      {
        // Image styles draw into the marker rectangle rather than the path.
        Style.InvokePaint(context, _FixedTextAlignmentExtent);
        _TextStyle.OnPaint(context, _Text, Angle.Empty, _TextProjectedExtent);
      }
    }

    private void PaintFixedImageWithFixedText(GraphicsContext context)
    {
      lock (GraphicsPathSyncRoot)
      {
        Style.InvokePaint(context, _FixedTextAlignmentExtent);

        ScaledTextStyle scaledTextStyle = _TextStyle as ScaledTextStyle;

        // The same two-step scaling as the path variant, applied to an image marker.
        _TextProjectedExtent =
          scaledTextStyle.MatchCurrentExtent(context, Style.MatchCurrentExtent(context, _FixedTextAlignmentExtent), _Text);

        _TextStyle.OnPaint(context, _Text, Angle.Empty, _TextProjectedExtent);
      }
    }

    private void PaintImageWithFixedText(GraphicsContext context)
    {
      lock (GraphicsPathSyncRoot)
      {
        Style.InvokePaint(context, _FixedTextAlignmentExtent);

        ScaledTextStyle scaledTextStyle = _TextStyle as ScaledTextStyle;
        // The image keeps its stored rectangle while the label extent is recalculated for this
        // context.
        _TextProjectedExtent = scaledTextStyle.MatchCurrentExtent(context, _FixedTextAlignmentExtent, _Text);

        _TextStyle.OnPaint(context, _Text, Angle.Empty, _TextProjectedExtent);
      }
    }
  }
}
