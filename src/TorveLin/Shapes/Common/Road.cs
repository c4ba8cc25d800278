/*
 * Models a road line whose comma-separated name text decides its kind, its line style, its draw
 * order and the route shields placed along it. Setting Text classifies every name through
 * GetRoadType, sets RoadType (which restyles the line) and flags the path for rebuilding.
 * CalculateGraphicsPath then classifies the names again while laying shields out from the middle
 * vertex, and it picks the paint method. The shield list and its cached count are shared by path
 * building, projection changes and PaintWithShields. The static keyword lists are exposed as live
 * lists, and every instance classifies against them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public class Road
        : Line,
          ILabeledGeographicObject
    {
        #region Fields
        /// <summary>
        /// Shields built by the last path calculation. This stays null until a calculation for
        /// non-blank text reaches a name, and is set back to null when the text becomes blank.
        /// </summary>
        private List<LabeledMarker> _Shields;
        /// <summary>
        /// Number of shields in _Shields, cached at the end of path calculation; painting and
        /// projection changes loop only this far.
        /// </summary>
        private int _ShieldCount;
        /// <summary>
        /// Raw comma-separated name text; blank text is turned into null when the path is
        /// calculated.
        /// </summary>
        private string _Text;
        /// <summary>
        /// Current classification; changing it through RoadType restyles the line, and ZOrder is
        /// read from it.
        /// </summary>
        private RoadType _RoadType;

        /// <summary>
        /// Entries are matched case-insensitively as substrings, and the lists are tested in the
        /// order interstate, turnpike, highway, street, so spaces inside an entry matter: "pike "
        /// needs a following space.
        /// </summary>
        private static List<string> _InterstateKeywords;
        private static List<string> _TurnpikeKeywords;
        private static List<string> _HighwayKeywords;
        private static List<string> _StreetKeywords;
        #endregion // Fields

        #region Constructors
        /// <summary/>
        public Road(
            Projection projection,
            List<Position> positions)
            : base(projection,
                   Styles.Road,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public Road(
            Projection projection,
            IEnumerable<Position> positions)
            : base(projection,
                   Styles.Road,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public Road(
            Projection projection,
            params Position[] positions)
            : base(projection,
                   Styles.Road,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public Road(
            Projection projection,
            XmlReader reader)
            : base(projection,
                   Styles.Road,
                   TorveLin.Percent.Zero,
                   reader)
        {
        }

        static Road()
        {
            // I-2500S
            _InterstateKeywords = new List<string>();
            _InterstateKeywords.Add("I-");
            _InterstateKeywords.Add("I - ");
            _InterstateKeywords.Add("Frwy");
            _InterstateKeywords.Add("Expressway");
            _InterstateKeywords.Add("Interstate ");

            _TurnpikeKeywords = new List<string>();
            _TurnpikeKeywords.Add("toll");
            _TurnpikeKeywords.Add("turnpike");
            _TurnpikeKeywords.Add("Tpke");
            _TurnpikeKeywords.Add("pike ");

            // Highway entries with a leading space only match after another character. For example
            // " Hwy" matches "Old Hwy 9" but not a name that starts with "Hwy", unless that name
            // follows a comma and keeps its leading space.
            _HighwayKeywords = new List<string>();
            _HighwayKeywords.Add("Rural ");
            _HighwayKeywords.Add(" Hwy");
            _HighwayKeywords.Add(" Highway");
            _HighwayKeywords.Add(" Byp");
            _HighwayKeywords.Add(" Bypass");
            _HighwayKeywords.Add(" Bltwy");
            _HighwayKeywords.Add(" Beltway");
            _HighwayKeywords.Add("Exwy");
            _HighwayKeywords.Add("Expressway");
            _HighwayKeywords.Add("Loop");
            _HighwayKeywords.Add("State ");
            _HighwayKeywords.Add("County ");
            _HighwayKeywords.Add("United States ");
            _HighwayKeywords.Add("US ");
            _HighwayKeywords.Add("U.S. ");

            // Short entries such as "St", "Th" or "Av" have no leading space, so with
            // case-insensitive substring matching they hit inside many words, e.g. "Westwood"
            // contains "st". They only decide the type when no interstate, turnpike or highway
            // keyword matched first.
            _StreetKeywords = new List<string>();
            _StreetKeywords.Add(" Rd");
            _StreetKeywords.Add(" Road");
            _StreetKeywords.Add("Av");
            _StreetKeywords.Add("St");
            _StreetKeywords.Add("Nd");
            _StreetKeywords.Add("Rd");
            _StreetKeywords.Add("Th");
            _StreetKeywords.Add("Ave");
            _StreetKeywords.Add(" Avenue");
            _StreetKeywords.Add(" Ln");
            _StreetKeywords.Add(" La");
            _StreetKeywords.Add(" Lane");
            _StreetKeywords.Add(" Blvd");
            _StreetKeywords.Add(" Boulevard");
            _StreetKeywords.Add(" Ct");
            _StreetKeywords.Add(" Court");
            _StreetKeywords.Add(" St");
            _StreetKeywords.Add(" Street");
            _StreetKeywords.Add(" Cir");
            _StreetKeywords.Add(" Circle");
            _StreetKeywords.Add(" Dr");
            _StreetKeywords.Add(" Drive");
            _StreetKeywords.Add(" Pl");
            _StreetKeywords.Add(" Place");
            _StreetKeywords.Add(" Ridge");
            _StreetKeywords.Add(" Pk");
            _StreetKeywords.Add(" Trl");
            _StreetKeywords.Add(" Trail");
            _StreetKeywords.Add(" Pky");
            _StreetKeywords.Add(" Parkway");
            _StreetKeywords.Add(" Wy");
            _StreetKeywords.Add(" Way");
            _StreetKeywords.Add(" Pke");
            _StreetKeywords.Add(" Pkwy");
            _StreetKeywords.Add(" Parkway");
        }
        #endregion // Constructors

        #region Public Static Properties
        /// <summary/>
        public static List<string> InterstateKeywords
        {
            // Returns the live list, so entries that callers add or remove change classification
            // for every road from its next Text change or path rebuild.
            get { return _InterstateKeywords; }
        }

        /// <summary/>
        public static List<string> TurnpikeKeywords
        {
            get { return _TurnpikeKeywords; }
        }

        /// <summary/>
        public static List<string> HighwayKeywords
        {
            get { return _HighwayKeywords; }
        }

        /// <summary/>
        public static List<string> StreetKeywords
        {
            get { return _StreetKeywords; }
        }
        #endregion // Public Static Properties

        #region Protected Methods
        /// <summary/>
        protected virtual void OnTextChanged()
        {
            // Null text leaves RoadType and the style untouched and raises no TextChanged event.
            if (_Text == null)
            {
                return;
            }

            // Each comma-separated part is classified on its own; parts keep their surrounding
            // spaces, which the space-prefixed keywords rely on.
            string[] names = _Text.Split(',');

            RoadType rt = RoadType.Unknown;

            // Merges the parts by priority: an interstate or turnpike part always overwrites (the
            // later one wins between them), a highway part only replaces street or unknown, and a
            // street part only replaces unknown. For "Main St, US 40, I-70" the result goes
            // Street, Highway, Interstate.
            foreach (string name in names)
            {
                switch (GetRoadType(name))
                {
                    case RoadType.Interstate:
                        rt = RoadType.Interstate;
                        continue;

                    case RoadType.Turnpike:
                        rt = RoadType.Turnpike;
                        continue;

                    case RoadType.Highway:
                        if (rt == RoadType.Interstate || rt == RoadType.Turnpike)
                        {
                            continue;
                        }

                        rt = RoadType.Highway;
                        continue;

                    case RoadType.Street:
                        if (rt != RoadType.Interstate && rt != RoadType.Turnpike && rt != RoadType.Highway)
                        {
                            rt = RoadType.Street;
                        }
                        continue;

                    default:
                        continue;
                }
            }


            // Setting RoadType restyles the line only when the value changes. TextChanged is
            // raised afterwards, so handlers already see the new type.
            this.RoadType = rt;

            EventHandler handler = TextChanged;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion // Protected Methods

        #region Public Properties
        /// <summary/>
        [Browsable(false)]
        public List<LabeledMarker> Shields
        {
            get { return _Shields; }
        }
        #endregion // Public Properties

        #region Public Events
        /// <summary/>
        public event EventHandler TextChanged;
        #endregion // Public Events

        #region Public Methods
        /// <summary/>
        public override bool CanPaint(GraphicsContext context)
        {
            // Paintability depends only on visibility; no extent or text checks are made here.
            return base.Visible;
        }
        #endregion // Public Methods

        #region Public Virtual Properties
        /// <summary/>
        public override int ZOrder
        {
            get
            {
                // Turnpike ranks highest, then interstate, then highway; streets, business loops
                // and unknown roads share 1000.
                switch (_RoadType)
                {
                    // The lower the number the less important the road is (and thus more important the text on top of it will be)
                    case RoadType.Highway: return 1100;
                    case RoadType.Interstate: return 1200;
                    case RoadType.Turnpike: return 1300;

                    case RoadType.BusinessLoop:
                    case RoadType.Street:
                    case RoadType.Unknown:
                    default:
                        return 1000;
                }
            }
        }
        #endregion // Public Virtual Properties

        #region Protected Virtual Methods
        /// <summary/>
        protected override GraphicsPath CalculateGraphicsPath()
        {
            // The base line path is always returned unchanged; the rest of the method only
            // rebuilds shields, style and the paint method.
            GraphicsPath gp = base.CalculateGraphicsPath();

            if (_Text == null ||
                _Text.Trim().Length == 0)
            {
                // Blank text is normalised to null and all shields are dropped, so the road paints
                // as a plain line.
                _Text = null;

                _ShieldCount = 0;

                if (_Shields != null)
                {
                    _Shields.Clear();
                    _Shields = null;
                }

                PaintMethod = PaintExistingPath;

                return gp;
            }

            string[] names = _Text.Split(',');

            // Centres the run of shields on the middle vertex, one vertex per name.
            // Convert.ToInt32 rounds halves to even: 10 vertices and 3 names give 5 - 1.5 = 3.5,
            // which becomes 4, so shields start at vertex 4.
            int startIndex =
                Convert.ToInt32(Count * 0.5f -
                                names.Length * 0.5f);
            int finish = Count;

            // Shields need at least five vertices and a start past the first vertex. With 5
            // vertices and 5 names the start is 2.5 - 2.5 = 0, so no shields are drawn, but the
            // names still set the style.
            bool showShield = finish >= 5 && startIndex > 0;

            // Projected extent of the last placed marker; each new shield is pushed along the line
            // until it no longer overlaps it.
            System.Drawing.RectangleF lastMarkerExtent = System.Drawing.RectangleF.Empty;

            LabeledMarker marker = null;

            RoadType roadType = RoadType.Unknown;

            // Shields from an earlier calculation are dropped before laying out again.
            _ShieldCount = 0;
            if (_Shields != null)
            {
                _Shields.Clear();
            }

            int length = names.Length;
            for (int x = 0; x < length; x++)
            {
                string name = names[x];

                // Check to see if there is already text where
                // we're going to place this road label.

                if (startIndex > finish - 1)
                {
                    // Insufficient vertices, so break.  
                    // Not enough room to place anything.
                    break;
                }

                if (showShield)
                {
                    // While shields are shown, a marker is created for every name before its type
                    // is known; only interstate, turnpike and highway names keep it.
                    marker = new HighwayShield(
                        Projection, name, this[startIndex]);

                    // Steps one vertex at a time, moving the shield to each vertex in turn, until
                    // it clears the previous one; running past the last vertex stops placement of
                    // this and all later names.
                    while (!lastMarkerExtent.IsEmpty &&
                            marker.ProjectedExtent.IntersectsWith(
                            lastMarkerExtent))
                    {
                        startIndex++;

                        if (startIndex > finish - 1)
                        {
                            // Insufficient vertices, so break.  
                            // Not enough room to place anything.
                            break;
                        }

                        marker.Location = this[startIndex];
                    }

                    if (startIndex > finish - 1)
                    {
                        // Insufficient vertices, so break.  
                        // Not enough room to place anything.
                        break;
                    }

                    // This is recorded even for names that later get no shield, so the next shield
                    // still steps clear of this spot.
                    lastMarkerExtent = marker.ProjectedExtent;
                }

                if (_Shields == null)
                {
                    // Capacity 16 is only a starting size; TrimExcess shrinks it after the loop.
                    _Shields = new List<LabeledMarker>(16);
                }

                // Same classification and priority as OnTextChanged, but only over the names
                // reached before the loop stops. Street and unknown names match no case below, so
                // they add no shield and do not move the start vertex.
                RoadType myRoadType = GetRoadType(name);

                // Here we need to determine what type of road
                // we are dealing with so that we can change the
                // line styling appropriately, but also so that
                // we can change the shield styling appropriately.

                switch (myRoadType)
                {
                    // Interstate and turnpike names share the interstate shield and text styles.
                    // Adding a shield advances the start by one vertex, so the next name begins
                    // further along.
                    case RoadType.Interstate:
                        roadType = RoadType.Interstate;

                        if (!showShield)
                        {
                            continue;
                        }

                        // It's a highway shield, so we change the
                        // shield style.

                        marker.Style =
                            Styles.InterstateShield;
                        marker.TextStyle =
                            Styles.InterstateText;

                        _Shields.Add(marker);
                        startIndex++;

                        continue;

                    case RoadType.Turnpike:
                        roadType = RoadType.Turnpike;

                        if (!showShield)
                        {
                            continue;
                        }

                        // It's a highway shield, so we change the
                        // shield style.

                        marker.Style =
                            Styles.InterstateShield;
                        marker.TextStyle =
                            Styles.InterstateText;

                        _Shields.Add(marker);
                        startIndex++;

                        continue;

                    // A highway name never downgrades an interstate or turnpike already seen, but
                    // it still gets its own highway-styled shield.
                    case RoadType.Highway:
                        if (roadType != RoadType.Interstate &&
                            roadType != RoadType.Turnpike)
                        {
                            roadType = RoadType.Highway;
                        }

                        if (!showShield)
                        {
                            continue;
                        }

                        // It's a highway shield, so we change the
                        // shield style.

                        marker.Style =
                            Styles.HighwayShield;
                        marker.TextStyle =
                            Styles.HighwayText;

                        _Shields.Add(marker);
                        startIndex++;

                        break;
                }
            }

            // Sets the line style from the merged type; street and unknown roads fall back to the
            // plain road style. Because the loop can stop early for lack of vertices, names past
            // that point do not count here, although RoadType counted them.
            switch (roadType)
            {
                case RoadType.Turnpike:
                    Style = Styles.Turnpike;
                    break;

                case RoadType.Interstate:
                    Style = Styles.Interstate;
                    break;

                case RoadType.Highway:
                    Style = Styles.Highway;
                    break;

                default:
                    Style = Styles.Road;
                    break;
            }

            // Trims the list to the shields actually kept and caches their count for painting and
            // projection changes.
            _Shields.TrimExcess();
            _ShieldCount = _Shields.Count;

            // With no shields, the paint method set earlier is kept as it was.
            if (_ShieldCount != 0)
            {
                PaintMethod = PaintWithShields;
            }

            return gp;
        }

        /// <summary/>
        public override void Search(
            string text, 
            bool exactMatch,
            List<GeographicObject> results)
        {
            // Roads without text never match.
            if (_Text == null)
            {
                return;
            }

            // Exact mode compares the whole comma-separated text ordinally and case-sensitively,
            // so "I-70" does not match "I-70, US 40".
            if (exactMatch)
            {
                if (text.Equals(_Text))
                {
                    if (results == null)
                    {
                        results = new List<GeographicObject>();
                    }

                    results.Add(this);
                }
            }
            else
            {
                // Substring mode lower-cases both sides with the invariant culture. An empty
                // search text matches every road that has text, since IndexOf of an empty string
                // returns 0.
                if (_Text.ToLower(CultureInfo.InvariantCulture).
                          IndexOf(text.ToLower(CultureInfo.InvariantCulture)) != -1)
                {
                    if (results == null)
                    {
                        results = new List<GeographicObject>();
                    }

                    results.Add(this);
                }
            }
        }

        /// <summary/>
        public override string ToString(
            string format,
            IFormatProvider formatProvider)
        {
            // Returns the full comma-separated text when it is set, otherwise the base formatting.
            return _Text != null ? _Text : base.ToString(format, formatProvider);
        }

        /// <summary/>
        public override void WriteXml(XmlWriter writer)
        {
            // Writes the road element around a GML feature member that holds, in order, the
            // optional name, the optional bounding box and the line string of positions.
            writer.WriteStartElement(
                "torvelin", "road", "http://www.prirelin.example/gml");

            writer.WriteStartElement(
                "gml", "featureMember", "http://www.opengis.net/gml");

            if (_Text != null)
            {
                writer.WriteStartElement(
                    "gml", "name", "http://www.opengis.net/gml");
                writer.WriteString(_Text);
                writer.WriteEndElement();
            }

            // The bounding box is written only when IsExtentSerialized is set.
            if (IsExtentSerialized)
            {
                writer.WriteStartElement(
                    "gml", "boundedBy", "http://www.opengis.net/gml");
                Extent.GeographicRectangle.WriteXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement(
                "gml", "LineString", "http://www.opengis.net/gml");
            WriteXmlPositionList(writer);
            writer.WriteEndElement();

            // Closes featureMember first, then the road element.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        #endregion // Public Methods

        #region Protected Methods
        /// <summary/>
        protected override void OnProjectionChanged(
            Projection previous,
            Projection current)
        {
            // Shields are separate markers with their own projection, so each is given the new one
            // to stay aligned with the line; only the cached count is visited.
            base.OnProjectionChanged(previous, current);

            for (int x = 0; x < _ShieldCount; x++)
            {
                _Shields[x].Projection = current;
            }
        }
        #endregion // Protected Methods

        #region Public Properties
        /// <summary/>
        [Browsable(false)]
        public RoadType RoadType
        {
            get { return _RoadType; }
            set
            {
                // Assigning the same type again does nothing, so the style is not reapplied.
                if (_RoadType.Equals(value))
                {
                    return;
                }

                _RoadType = value;
                OnRoadTypeChanged();
            }
        }
        #endregion // Public Properties

        #region Public Methods
        /// <summary/>
        protected RoadType GetRoadType(string name)
        {
            // The lists are searched in fixed order and the first hit wins. "County Road 12" is a
            // highway because "County " is checked before the street keyword " Road", and
            // "Pennsylvania Turnpike" is a turnpike. A name that matches no list is Unknown.
            for (int x = 0; x < _InterstateKeywords.Count; x++)
            {
                if (name.IndexOf(
                        _InterstateKeywords[x],
                        StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    return RoadType.Interstate;
                }
            }

            for (int x = 0; x < _TurnpikeKeywords.Count; x++)
            {
                if (name.IndexOf(
                        _TurnpikeKeywords[x],
                        StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    return RoadType.Turnpike;
                }
            }

            for (int x = 0; x < _HighwayKeywords.Count; x++)
            {
                if (name.IndexOf(
                        _HighwayKeywords[x],
                        StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    return RoadType.Highway;
                }
            }

            for (int x = 0; x < _StreetKeywords.Count; x++)
            {
                if (name.IndexOf(
                        _StreetKeywords[x],
                        StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    return RoadType.Street;
                }
            }

            return RoadType.Unknown;
        }
        #endregion // Public Methods

        #region Private Virtual Methods
        /// <summary/>
        protected virtual void OnRoadTypeChanged()
        {
            // Unknown and business-loop types have no case, so the current style is left in place.
            switch (_RoadType)
            {
                case RoadType.Interstate:
                    Style = Styles.Interstate;
                    break;

                case RoadType.Turnpike:
                    Style = Styles.Turnpike;
                    break;

                case RoadType.Highway:
                    Style = Styles.Highway;
                    break;

                case RoadType.Street:
                    Style = Styles.Road;
                    break;
            }
        }
        #endregion // Private Virtual Methods

        #region Public Properties
        /// <summary/>
        [Browsable(false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                // Assigning the same text again is ignored. Any other value, null included,
                // reclassifies the road and flags the path for rebuilding, so the shields are laid
                // out again.
                if (_Text != null &&
                    _Text.Equals(value))
                {
                    return;
                }

                _Text = value;
                OnTextChanged();

                IsGraphicsPathNeeded = true;
            }
        }
        #endregion // Public Properties

        #region Private Methods
        /// <summary/>
        void PaintWithShields(GraphicsContext context)
        {
            // The line is painted before the shields so the shields land on top. All of it runs
            // under the path lock, so the path and the shields are painted together.
            lock (GraphicsPathSyncRoot)
            {
                Style.InvokePaint(context, GraphicsPath);
                for (int x = 0; x < _ShieldCount; x++)
                {
                    _Shields[x].InvokePaint(context);
                }
            }
        }
        #endregion // Private Methods

        #region ILabeledGeographicObject Members
        string ILabeledGeographicObject.Text
        {
            get { return _Text; }
            // Goes through the Text property, so interface callers also trigger classification and
            // shield layout.
            set { Text = value; }
        }

        TextStyle ILabeledGeographicObject.TextStyle
        {
            // A road has no single label style; its names are shown through shields with their own
            // styles, so setting one is refused.
            get { return null; }
            set
            {
                throw new NotSupportedException();
            }
        }

        System.Drawing.Drawing2D.GraphicsPath ILabeledGeographicObject.TextGraphicsPath
        {
            // No label path exists for a road.
            get { return null; }
        }
        #endregion
    }
}
