using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using TorveLin.Projections;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes {
  /// <summary>Represents a geographic object that is defined by a location and a glyph with a text string.</summary>
  public class LabeledMarker : Marker, ILabeledGeographicObject {
    #region DefaultTextStyle

    private static TextStyle _DefaultTextStyle = new TextStyle(
      DisposalManager.Font("Segoe UI", 8f, FontStyle.Regular),
      DisposalManager.SolidBrush(Color.Blue),
      LabelAlignment.BottomCenter, LabelAlignmentPrecision.Low);

    /// <summary>Gets or sets the text style to use for proportional text to this 
    /// geographic object.</summary>
    /// <value>The default value is an instance of the TextStyle object.</value>
    /// <exception cref="System.ArgumentNullException">In SetValue: value is a null reference. 
    /// The default text style for Symbols cannot be null.  Use a value of NullStyle.Empty instead.
    /// </exception>
    public static new TextStyle DefaultTextStyle {
      get { return _DefaultTextStyle; }
      set {
        if (value == null) {
          throw new ArgumentNullException("value", "The default text style for " +
            "Symbols cannot be null.  Use a value of NullStyle.Empty instead.");
        }
        _DefaultTextStyle = value;
      }
    }

    #endregion

    #region Fields

    private string _Text;
    private TextStyle _TextStyle;
    private RectangleF _FixedTextAlignmentExtent;
    private GraphicsPath _TextGraphicsPath;

    private EventHandler textChanged;
    private EventHandler textStyleChanged;

    #endregion

    #region Events

    /// <summary>Occurs when the text for this symbol has changed.</summary>
    public event EventHandler TextChanged {
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { textChanged += value; }
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { textChanged -= value; }
    }

    /// <summary>Occurs when the text style for this symbol has changed.</summary>
    public event EventHandler TextStyleChanged {
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { textStyleChanged += value; }
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { textStyleChanged -= value; }
    }

    #endregion

    #region Methods

    /// <summary>Raises the TextStyleChanged event.</summary>
    protected virtual void OnTextStyleChanged() {
      if (textStyleChanged != null) {
        textStyleChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>Raises the TextChanged event.</summary>
    protected virtual void OnTextChanged() {
      if (textChanged != null) {
        textChanged(this, EventArgs.Empty);
      }
    }

    #endregion

    #region Ctors

    /// <summary>Initializes an instance of the Marker class with an
    /// empty location, the Marker default radius, and the 
    /// GeographicPath default style.</summary>
    public LabeledMarker()
      : this(null, _DefaultTextStyle, DefaultStyle, Position.Empty, DefaultRadius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified location, the Marker default radius, and the
    /// GeographicPath default style.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    public LabeledMarker(Position location)
: this(null, _DefaultTextStyle, DefaultStyle, location, DefaultRadius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified location and radius, and the GeographicPath 
    /// default style.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="radius">A Distance value representing the pixel radius.
    /// The default value is 5px.</param>
    /// <seealso cref="Marker.DefaultRadius"/>
    public LabeledMarker(Position location, Distance radius)
      : this(null, _DefaultTextStyle, DefaultStyle, location, radius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified style and location, and the Marker default 
    /// radius.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="style">A TorveLin.Drawing.Styles.Style instance representing the 
    /// style to use when painting this geographic object.</param>
    /// <seealso cref="Marker.DefaultRadius"/>
    public LabeledMarker(Style style, Position location)
      : this(null, _DefaultTextStyle, style, location, DefaultRadius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified style and location, and the Marker default 
    /// radius.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="style">A TorveLin.Drawing.Styles.Style instance representing the 
    /// style to use when painting this geographic object.</param>
    /// <seealso cref="Marker.DefaultRadius"/>
    public LabeledMarker(string text, Style style, Position location)
      : this(text, _DefaultTextStyle, style, location, DefaultRadius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified style, location, and radius.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="radius">A Distance value representing the pixel radius.
    /// The default value is 5px.</param>
    /// <param name="style">A TorveLin.Drawing.Styles.Style instance representing the 
    /// style to use when painting this geographic object.</param>
    public LabeledMarker(string text, TextStyle textStyle, Style style, Position location, Distance radius)
      : base(style, location, radius) {
      _Text = text;
      _TextStyle = textStyle;
    }
    /// <summary>Initializes an instance of the Marker class with the
    /// specified location and the Marker default radius and style.
    /// position.</summary>
    /// <param name="projection">The Projection object which coordinates 
    /// with other map layers in the projection.</param>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    public LabeledMarker(Projection projection, Position location)
      : this(projection, String.Empty, _DefaultTextStyle, DefaultStyle, location, DefaultRadius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified location and radius, and the GeographicPath 
    /// default style.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="projection">The Projection object which coordinates 
    /// with other map layers in the projection.</param>
    /// <param name="radius">A Distance value representing the pixel radius.
    /// The default value is 5px.</param>
    /// <seealso cref="Marker.DefaultRadius"/>
    public LabeledMarker(Projection projection, Position location, Distance radius)
      : this(projection, String.Empty, _DefaultTextStyle, DefaultStyle, location, radius) { }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified style, location, and radius.</summary>
    /// <param name="projection">The Projection object which coordinates 
    /// with other map layers in the projection.</param>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="style">A TorveLin.Drawing.Styles.Style instance representing the 
    /// style to use when painting this geographic object.</param>
    /// <seealso cref="Marker.DefaultRadius"/>
    public LabeledMarker(Projection projection, Style style, Position location, Distance radius)
      : this(projection, String.Empty, _DefaultTextStyle, style, location, radius) {
    }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified style, location, and radius.</summary>
    /// <param name="location">A Position value representing the geographic
    /// position to center the center of the circle.</param>
    /// <param name="projection">The Projection object which coordinates 
    /// with other map layers in the projection.</param>
    /// <param name="radius">A Distance value representing the pixel radius.
    /// The default value is 5px.</param>
    /// <param name="style">A TorveLin.Drawing.Styles.Style instance representing the 
    /// style to use when painting this geographic object.</param>
    public LabeledMarker(Projection projection, string text, TextStyle textStyle, Style style, Position location, Distance radius)
      : base(projection, style, location, radius) {
      _Text = text;
      _TextStyle = textStyle;
    }

    /// <summary>Initializes an instance of the Marker class with the
    /// specified style and radius, reading its location from XML.</summary>
    /// <param name="reader">The XmlReader from which the marker is read.</param>
    /// <param name="projection">The Projection object which coordinates 
    /// with other map layers in the projection.</param>
    /// <param name="radius">A Distance value representing the pixel radius.
    /// The default value is 5px.</param>
    /// <param name="style">A TorveLin.Drawing.Styles.Style instance representing the 
    /// style to use when painting this geographic object.</param>
    public LabeledMarker(Projection projection, string text, TextStyle textStyle, Style style, XmlReader reader, 
      Distance radius) : base(projection, style, reader, radius) {
      _Text = text;
      _TextStyle = textStyle;
    }

    public LabeledMarker(Projection projection, XmlReader reader)
      : base(projection, DefaultStyle, reader, DefaultRadius) {
      _TextStyle = _DefaultTextStyle;
    }

    #endregion

    #region Properties

    /// <summary>Gets or sets the text to display with this marker.</summary>
    /// <value>If this value is Null or empty, then the marker will not
    /// display any text with it.</value>
    public string Text {
      get { return _Text; }
      set {
        if ((_Text != null && _Text.Equals(value)) || (_Text == null && String.IsNullOrEmpty(value))) {
          return;
        }
        else if (_Text != null && String.IsNullOrEmpty(value)) {
          _Text = null;
        }
        else {
          _Text = value;
        }
        OnTextChanged();
        IsProjectedExtentNeeded = true;
        IsGraphicsPathNeeded = true;
        Refresh();
      }
    }

    /// <summary>Gets or sets the text style to use for proportional text to this 
    /// geographic object.</summary>
    /// <value>The default value is an instance of the TextStyle object.</value>
    /// <exception cref="System.ArgumentNullException">In SetValue: value is a null reference. 
    /// The text style of a labeled marker cannot be null.</exception>
    public TextStyle TextStyle {
      get { return _TextStyle; }
      set {
        if (value == null) {
          throw new ArgumentNullException("value", "The text style of a labeled marker cannot be null.");
        }
        else if (_TextStyle != null && _TextStyle.Equals(value)) {
          return;
        }
        _TextStyle = value;
        IsProjectedExtentNeeded = true;
        IsGraphicsPathNeeded = true;
        OnTextStyleChanged();
        Refresh();
      }
    }

    protected GraphicsPath TextGraphicsPath {
      get { return _TextGraphicsPath; }
    }

    #endregion

    #region Methods

    protected override RectangleF CalculateProjectedExtent() {
      _FixedTextAlignmentExtent = base.CalculateProjectedExtent();
      return RectangleF.Union(_TextStyle.MatchCurrentExtent(_FixedTextAlignmentExtent, _Text),
        _FixedTextAlignmentExtent);
    }

    protected override GraphicsPath CalculateGraphicsPath() {
      GraphicsPath shapePath = new GraphicsPath();
      shapePath.AddEllipse(_FixedTextAlignmentExtent);

      if (_Text == null || _Text.Trim().Length == 0) {
        if (_TextGraphicsPath != null) {
          _TextGraphicsPath.Dispose(); 
          _TextGraphicsPath = null;
        }
        OverrideProjectedExtent(_FixedTextAlignmentExtent);
        PaintMethod = PaintExistingPath;
        _Text = null;
        return shapePath;
      }

      if (_TextGraphicsPath == null) {
        _TextGraphicsPath = new GraphicsPath();
      }
      else {
        _TextGraphicsPath.Reset();
      }
      _TextGraphicsPath.AddString(_Text, _TextStyle.Font.FontFamily, (int)(_TextStyle.Font.Style),
        _TextStyle.Font.Size, PointF.Empty, DefaultStringFormat);
      OverrideProjectedExtent(RectangleF.Union(_FixedTextAlignmentExtent,
        _TextStyle.MatchCurrentExtent(_FixedTextAlignmentExtent, _TextGraphicsPath)));

      // Image styles
      if (Style is ImageStyle) {
        // Fixed Image with Fixed Text
        if (Style is IScaledStyle && _TextStyle is IScaledTextStyle) {
          PaintMethod = PaintFixedImageWithFixedText;
        }
        // Proportional Image with Fixed Text
        else if (_TextStyle is IScaledTextStyle) {
          PaintMethod = PaintImageWithFixedText;
        }
        // Proportional Image with Text
        else {
          PaintMethod = PaintImageWithText;
        }
      }
      // Path styles
      else {
        // Fixed Path with Fixed Text
        if (Style is IScaledStyle && _TextStyle is IScaledTextStyle) {
          PaintMethod = PaintFixedPathWithFixedText;
        }
        else if (_TextStyle is IScaledTextStyle) {
          PaintMethod = PaintPathWithFixedText;
        }
        else {
          PaintMethod = PaintPathWithText;
        }
      }

      return shapePath;
    }

    public override string ToString() {
      if (_Text != null) {
        return _Text;
      }
      return base.ToString();
    }

    protected override void Dispose(bool disposing) {
      if (_TextGraphicsPath != null) {
        try {
          _TextGraphicsPath.Dispose();
        }
        catch { }
        finally {
          _TextGraphicsPath = null;
        }
      }
      if (disposing) {
        _TextStyle = null;
      }
      base.Dispose(disposing);
    }

    public override void Search(string text, bool exactMatch, System.Collections.Generic.List<GeographicObject> results) {
      if (IsSearchable && _Text != null && results.Count < MaximumSearchResults && Visible) {
        if (exactMatch) {
          if (text.Equals(_Text, StringComparison.Ordinal)) {
            results.Add(this);
          }
        }
        else {
          if (_Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) != -1) {
            results.Add(this);
          }
        }
      }
    }

    #endregion

    #region Xml

    public override void WriteXml(XmlWriter writer) {
      string name = GetType().ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
      name = name.Substring(name.LastIndexOf(".") + 1);
      if (!name.Equals("labeledmarker")) {
        writer.WriteStartElement(TorveLinXmlPrefix, name, TorveLinXmlNamespace);
      }
      writer.WriteStartElement(GmlXmlPrefix, "featureMember", GmlXmlNamespace);
      if (_Text != null) {
        writer.WriteStartElement(GmlXmlPrefix, "name", GmlXmlNamespace);
        writer.WriteString(_Text);
        writer.WriteEndElement();
      }
      writer.WriteStartElement(GmlXmlPrefix, "Point", GmlXmlNamespace);
      Location.WriteXml(writer);
      writer.WriteEndElement();
      writer.WriteEndElement();
      if (!name.Equals("labeledmarker")) {
        writer.WriteEndElement();
      }
    }

    protected override void OnReadXml(XmlReader reader) {
      if (reader.LocalName.Equals(Shapes.IO.GmlFileConstants.ElementName, StringComparison.Ordinal)) {
        _Text = reader.ReadElementContentAsString();
      }
      else {
        base.OnReadXml(reader);
      }
    }

    #endregion

    #region Paint

    /// <summary>Paints the shape of the marker, including text,
    /// that has not been modified to where Paint Method needs to be called again.</summary>
    private void PaintPathWithText(GraphicsContext context) {
      lock (GraphicsPathSyncRoot) {
        Style.InvokePaint(context, GraphicsPath);
        _TextStyle.InvokePaint(context, _TextGraphicsPath);
      }
    }

    /// <summary>Paints the shape of the marker, including text,
    /// that has not been modified to where Paint Method needs to be called again.</summary>
    private void PaintFixedPathWithFixedText(GraphicsContext context) {
      ScaledTextStyle scaledTextStyle;
      GraphicsPath textPath;
      lock (GraphicsPathSyncRoot) {
        Style.InvokePaint(context, GraphicsPath);
        scaledTextStyle = (_TextStyle as ScaledTextStyle);
        textPath = _TextGraphicsPath.Clone() as GraphicsPath;
        scaledTextStyle.MatchCurrentExtent(context, Style.MatchCurrentExtent(
          context, _FixedTextAlignmentExtent), textPath);
        _TextStyle.InvokePaint(context, textPath);
        textPath.Dispose();
      }
    }

    /// <summary>Paints the shape of the marker, including text,
    /// that has not been modified to where Paint Method needs to be called again.</summary>
    private void PaintPathWithFixedText(GraphicsContext context) {
      ScaledTextStyle scaledTextStyle;
      GraphicsPath textPath;
      lock (GraphicsPathSyncRoot) {
        Style.InvokePaint(context, GraphicsPath);
        scaledTextStyle = (_TextStyle as ScaledTextStyle);
        textPath = _TextGraphicsPath.Clone() as GraphicsPath;
        scaledTextStyle.MatchCurrentExtent(context, _FixedTextAlignmentExtent, textPath);
        _TextStyle.InvokePaint(context, textPath);
        textPath.Dispose();
      }
    }

    /// <summary>Paints the shape of the marker, including text,
    /// that has not been modified to where Paint Method needs to be called again.</summary>
    private void PaintImageWithText(GraphicsContext context) {
      lock (GraphicsPathSyncRoot) {
        Style.InvokePaint(context, _FixedTextAlignmentExtent);
        _TextStyle.InvokePaint(context, _TextGraphicsPath);
      }
    }

    /// <summary>Paints the shape of the marker, including text,
    /// that has not been modified to where Paint Method needs to be called again.</summary>
    private void PaintFixedImageWithFixedText(GraphicsContext context) {
      ScaledTextStyle scaledTextStyle;
      GraphicsPath textPath;
      lock (GraphicsPathSyncRoot) {
        Style.InvokePaint(context, _FixedTextAlignmentExtent);
        scaledTextStyle = (_TextStyle as ScaledTextStyle);
        textPath = _TextGraphicsPath.Clone() as GraphicsPath;
        scaledTextStyle.MatchCurrentExtent(context, Style.MatchCurrentExtent(
          context, _FixedTextAlignmentExtent), textPath);
        _TextStyle.InvokePaint(context, textPath);
        textPath.Dispose();
      }
    }

    /// <summary>Paints the shape of the marker, including text,
    /// that has not been modified to where Paint Method needs to be called again.</summary>
    private void PaintImageWithFixedText(GraphicsContext context) {
      ScaledTextStyle scaledTextStyle;
      GraphicsPath textPath;
      lock (GraphicsPathSyncRoot) {
        Style.InvokePaint(context, _FixedTextAlignmentExtent);
        scaledTextStyle = (_TextStyle as ScaledTextStyle);
        textPath = _TextGraphicsPath.Clone() as GraphicsPath;
        scaledTextStyle.MatchCurrentExtent(context, _FixedTextAlignmentExtent, textPath);
        _TextStyle.InvokePaint(context, textPath);
        textPath.Dispose();
      }
    }

    #endregion

    #region ILabeledGeographicObject Members

    GraphicsPath ILabeledGeographicObject.TextGraphicsPath {
      get { return _TextGraphicsPath; }
    }

    #endregion
  }
}
