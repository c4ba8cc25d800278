/*
 * Provides the common base for map points and shapes. Each object caches a rectangle in projected
 * coordinates and a delegate that decides, for each graphics context, whether painting is worth
 * doing. The cached rectangle is rebuilt lazily: when the ProjectedExtent getter finds the stale
 * flag set, it calls the subclass's CalculateProjectedExtent. The Visible setter, the stale-flag
 * setter and that getter each swap CanPaintMethod so the paint test matches the current state.
 * InvokePaint runs CanPaint and only then OnPaint. Search overloads check searchability and a
 * shared result cap, then funnel into a few virtual overloads; ReadXml walks elements into
 * OnReadXml, and Transform converts datums through WGS84.
 */
namespace TorveLin.Shapes
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using TorveLin.Drawing;
    using TorveLin.Geodesy;
    using TorveLin.Projections;
    using TorveLin.Drawing.Styles;

    /// <summary>
    /// Points and shapes are considered geographic objects.
    /// </summary>
    [TypeConverter( typeof( ExpandableObjectConverter ) )]
    public abstract class GeographicObject : IDisposable, IComparable<GeographicObject>, IXmlSerializable
    {
        #region Fields

        // the XML namespace for the GML xml tags.
        public const string GmlXmlNamespace = "http://www.opengis.net/gml";

        // the XML namespace prefix for the GML xml tags.
        public const string GmlXmlPrefix = "gml";

        // the XML namespace for the TorveLin extension XML tags.
        public const string TorveLinXmlNamespace = "http://www.prirelin.example/gml";

        // the XML namespace prefix for the TorveLin extension XML tags.
        public const string TorveLinXmlPrefix = "torvelin";

        // represents the extent of this item as projected onto a surface area (this changes
        // depending on the current projection for the underlying Geographic Information System (GIS).
        // we cache this value in case its needed sometime in the future.
        private RectangleF _ProjectedExtent;

        // contains the current projection used to transform geographic coordinates
        // into projected coordinates.
        private Projection _Projection;

        // indicates if the extent of this object is invalid and needs recalculation
        // when this value is true, the extent will be recalculated.
        private Boolean _IsProjectedExtentNeeded;

        // limits the max number of items returned by search routines.
        private static Int32 _MaximumSearchResults = 2000;

        // indicates if the extent of a path should be transfered from XML, which will
        // override any calculations about that path made after its creation.
        private static Boolean _IsExtentSerialized = false;

        // This determines if we want everything to be accurate and slow, or fast but not quite as accurate
        private static PerformanceBias _PerformanceBias = PerformanceBias.Responsiveness;

        // the object that we will use to manipulate painting, if this object will always be painted
        protected internal CanPaintDelegate CanPaintMethod;

        // the object that we will use to paint, depending on the type of geographic paths
        protected internal Action<GraphicsContext> PaintMethod;

        /// <summary>
        /// Represents a geographic object which has no area.
        /// </summary>
        public static readonly GeographicNull Empty = GeographicNull.Default;

        /// <summary>
        /// Held in a static read-only field, so every text-drawing call in the assembly that uses
        /// it refers to the same format object for the life of the process.
        /// </summary>
        internal static readonly StringFormat DefaultStringFormat = StringFormat.GenericTypographic;

        // represents the method that will be called when an object is valid
        protected internal delegate Boolean CanPaintDelegate( GraphicsContext context );

        /// <summary>
        /// Represents a field that must be implemented in all geographic objects.
        /// </summary>
        [Category( "Appearance" )]
        [Description( "Returns the depth of this object relative to other objects." )]
        [Browsable( true )]
        [Localizable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public abstract Int32 ZOrder { get; }

        /// <summary>
        /// Represents an object which can determine if this object is empty.
        /// </summary>
        public abstract Boolean IsEmpty { get; }

        // triggers the search routine against a location in the geographic object.
        // This is the abstract method that all implementers should override; the
        // other search methods are all wrapped eventually to call this method.
        public abstract void Search( PointF projectedLocation, List<GeographicObject> results );

        // represents the bounds of the geographic object as projected on a projected surface.
        // this method is called when areas and extents need to be projected from geographic
        // coordinates to projected coordinates.
        protected abstract RectangleF CalculateProjectedExtent();

        // causes the object to paint its specific kind of point to the context given.
        protected abstract void OnPaint( GraphicsContext context );
        #endregion

        #region Constructors and Cleanup

        // ensure that the license is activated
        static GeographicObject()
        {
            // A static constructor runs once, before the first instance is built or any static
            // member is used, so this call always precedes every constructor below and every
            // static search setting.
            TorveLin.Drawing.LicenseRoot.Activate();
        }

        /// <summary>
        /// Initializes a new instance of the GeographicObject class.
        /// </summary>
        protected GeographicObject() : this( Projection.Default )
        {
        }

        /// <summary>
        /// Visiblity backing field.
        /// </summary>
        Boolean _Visible = true;

        /// <summary>
        /// Initializes a new instance of the GeographicObject class.
        /// </summary>
        protected GeographicObject( Projection projection )
        {
            // Rejected up front because Extent, ExtentIntersectsWith, ExtentEncloses and the
            // location searches all call methods on the stored projection without checking it
            // first.
            if ( projection == null )
            {
                throw new ArgumentNullException( "projection", "The projection of a geographic object cannot be null.  Use Projection.Default to specify a default projection." );
            }

            _Projection = projection;
            // Every new object starts with CanPaintVisible, the variant that reads the
            // ProjectedExtent property and so recalculates whenever the stale flag is set. The
            // flag itself starts false, so until ForceRecalculation, a projection change or a
            // subclass sets it, the getter returns the cached rectangle, which is still empty at
            // this point.
            CanPaintMethod = new CanPaintDelegate( CanPaintVisible );
        }

        /// <summary>
        /// Initializes an instance of the GeographicObject class from an XML stream.
        /// </summary>
        /// <param name="reader">The XmlReader stream object.</param>
        protected GeographicObject( XmlReader reader ) : this( Projection.Default, reader )
        {
        }

        /// <summary>
        /// Initializes an instance of the GeographicObject class from an XML stream.
        /// </summary>
        /// <param name="projection">The projection to use for all peforming any calculations.</param>
        /// <param name="reader">The XmlReader stream object.</param>
        protected GeographicObject( Projection projection, XmlReader reader ) : this( projection )
        {
            // ReadXml is virtual and runs while this base constructor is still executing, so a
            // derived override executes before the derived constructor body; it can rely on
            // derived field initializers but not on anything that body assigns.
            this.ReadXml( reader );
            // Reassigned after reading when visible, so such an object leaves the constructor with
            // CanPaintVisible no matter which paint test the reading code installed along the way;
            // a hidden object keeps the test the Visible setter installed.
            if ( _Visible )
            {
                CanPaintMethod = new CanPaintDelegate( CanPaintVisible );
            }
        }

        /// <summary>
        /// Finalizes an instance of the GeographicObject class.
        /// </summary>
        ~GeographicObject()
        {
            // Runs only when Dispose() was never called, because Dispose() suppresses
            // finalization; passing false makes Dispose(bool) leave the event fields and
            // projection alone, since referenced managed objects may already be finalized.
            Dispose( false );
        }
        #endregion

        #region Events

        // events that handle changes to member variables.
        private EventHandler _VisibleChanged;
        /// <summary>
        /// Every event here uses explicit accessors marked Synchronized, which locks on this
        /// instance while a handler is added or removed, so concurrent subscriptions cannot
        /// overwrite each other's delegate combination.
        /// </summary>
        public event EventHandler VisibleChanged
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _VisibleChanged += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _VisibleChanged -= value;
            }
        }

        // events that handle interaction points.
        private EventHandler _Click;
        /// <summary>
        /// Backing delegate for MouseMove; OnMouseMove raises it and Dispose(true) clears it along
        /// with the other backing fields.
        /// </summary>
        private EventHandler<PositionEventArgs> MouseMoveInternal;
        private EventHandler _MouseEnter;
        private EventHandler _MouseLeave;
        /// <summary>
        /// Raised through OnInvalidated by the Visible setter and by Refresh; both pass this object
        /// as the item that needs repainting.
        /// </summary>
        private EventHandler<GeographicObjectEventArgs> _Invalidated;

        /// <summary>
        /// Occurs when this object is clicked.
        /// </summary>
        public event EventHandler Click
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _Click += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _Click -= value;
            }
        }

        /// <summary>
        /// Occurs when the user moves the mouse over this item and it is detected as an item with extent.
        /// </summary>
        public event EventHandler<PositionEventArgs> MouseMove
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                MouseMoveInternal += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                MouseMoveInternal -= value;
            }
        }

        /// <summary>
        /// Occurs when the user enters the area of this geographic object.
        /// </summary>
        public event EventHandler MouseEnter
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _MouseEnter += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _MouseEnter -= value;
            }
        }

        /// <summary>
        /// Occurs when the user leaves the area of this geographic object.
        /// </summary>
        public event EventHandler MouseLeave
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _MouseLeave += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _MouseLeave -= value;
            }
        }

        /// <summary>
        /// Occurs when something about this object has changed that requires a refresh.
        /// </summary>
        public event EventHandler<GeographicObjectEventArgs> Invalidated
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _Invalidated += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _Invalidated -= value;
            }
        }

        // events that occur when a projected extent needs recalculation
        private EventHandler _ProjectedExtentNeeded;
        /// <summary>
        /// Nothing in this class calls OnProjectedExtentNeeded, so this event fires only when a
        /// subclass raises it; setting the stale flag does not raise it.
        /// </summary>
        public event EventHandler ProjectedExtentNeeded
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _ProjectedExtentNeeded += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _ProjectedExtentNeeded -= value;
            }
        }

        // interaction selection events.
        private EventHandler<GeographicObjectEventArgs> _Selected;
        /// <summary>
        /// Raised by Select through OnSelected, and only when IsSelectable is true; no selected
        /// state is recorded, so selecting twice raises the event twice.
        /// </summary>
        public event EventHandler<GeographicObjectEventArgs> Selected
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _Selected += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _Selected -= value;
            }
        }

        /// <summary>
        /// Backing delegate for Deselected, cleared by Dispose(true) like the other event fields.
        /// </summary>
        private EventHandler<GeographicObjectEventArgs> _Deselected;
        /// <summary>
        /// Counterpart of Selected, raised by Deselect under the same IsSelectable condition; no
        /// check is made that the object was selected beforehand.
        /// </summary>
        public event EventHandler<GeographicObjectEventArgs> Deselected
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                _Deselected += value;
            }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                _Deselected -= value;
            }
        }

        /// <summary>
        /// Raises an event triggered when an item has been deselected.
        /// </summary>
        /// <param name="item"></param>
        protected virtual void OnDeselected( GeographicObject item )
        {
            // The null test skips raising when nobody subscribed; the argument names the
            // deselected item, which Deselect always passes as this object.
            if ( _Deselected != null )
            {
                _Deselected( this, new GeographicObjectEventArgs( item ) );
            }
        }

        // raises the event for projected extent changes
        protected virtual void OnProjectedExtentNeeded()
        {
            // Sends EventArgs.Empty; a subscriber that wants the rectangle reads ProjectedExtent,
            // which recalculates it first if the stale flag is set.
            if ( _ProjectedExtentNeeded != null )
            {
                _ProjectedExtentNeeded( this, EventArgs.Empty );
            }
        }

        // events that fire when the member variables change.
        protected virtual void OnProjectedExtentChanged()
        {
            /* nothing to do in the base class */
        }

        /// <summary>
        /// Called by the Visible setter only after the field and CanPaintMethod are updated, so
        /// handlers see the new value together with the matching paint test.
        /// </summary>
        protected virtual void OnVisibleChanged()
        {
            if ( _VisibleChanged != null )
            {
                _VisibleChanged( this, EventArgs.Empty );
            }
        }

        protected virtual void OnSelected( GeographicObject item )
        {
            if ( _Selected != null )
            {
                _Selected( this, new GeographicObjectEventArgs( item ) );
            }
        }

        protected virtual void OnMouseMove( PositionEventArgs e )
        {
            if ( MouseMoveInternal != null )
            {
                MouseMoveInternal( this, e );
            }
        }

        /// <summary>
        /// MouseEnter and MouseLeave are declared as plain EventHandler, so subscribers receive
        /// these PositionEventArgs typed as EventArgs and must cast to read the position.
        /// </summary>
        protected virtual void OnMouseEnter( PositionEventArgs e )
        {
            if ( _MouseEnter != null )
            {
                _MouseEnter( this, e );
            }
        }

        protected virtual void OnMouseLeave( PositionEventArgs e )
        {
            if ( _MouseLeave != null )
            {
                _MouseLeave( this, e );
            }
        }

        /// <summary>
        /// Called by the Projection setter after the new projection is stored and the extent is
        /// marked stale, so an override can compare both projections and update anything of its own
        /// that depends on them.
        /// </summary>
        protected virtual void OnProjectionChanged( Projection previous, Projection current )
        {
            /* empty implementation; nothing is done in the base class */
        }

        /// <summary>
        /// Reached through InvokeClick; the caller's EventArgs are forwarded unchanged to every
        /// handler.
        /// </summary>
        protected virtual void OnClick( EventArgs e )
        {
            if ( _Click != null )
            {
                _Click( this, e );
            }
        }

        protected virtual void OnInvalidated( GeographicObject item )
        {
            if ( _Invalidated != null )
            {
                _Invalidated( this, new GeographicObjectEventArgs( item ) );
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the corner points of the projected extent in geographic coordinates, not
        /// the current projected coordinates.  The result is an area which does not overlap
        /// the geographic object.
        /// </summary>
        [Localizable( false )]
        [Description( "Returns the corner points of the projected extent in geographic coordinates" )]
        [Browsable( true )]
        [Category( "Geography" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public GeographicExtent Extent
        {
            get
            {
                // Built fresh on each read from the current projection and ProjectedExtent, so
                // reading Extent may run CalculateProjectedExtent when the stale flag is set, and
                // it always reflects the latest projection.
                return new GeographicExtent( _Projection, ProjectedExtent );
            }
        }

        /// <summary>
        /// The projection links geographic positions to the projected rectangle, so replacing it
        /// leaves the cached extent meaningless until it is recalculated.
        /// </summary>
        [Category( "Geography" )]
        [Description( "Controls the projection used to convert to and from projected coordinates." )]
        [Browsable( true )]
        [Localizable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual Projection Projection
        {
            get
            {
                return _Projection;
            }
            // The identity test comes before the null test, so assigning the instance already
            // stored neither marks the extent stale nor calls OnProjectionChanged.
            set
            {
                // do not change anything if the previous value and new value are the same
                if ( Object.ReferenceEquals( _Projection, value ) )
                {
                    return;
                }

                // since a projection can never be empty, throw an exception
                if ( value == null )
                {
                    throw new ArgumentNullException( "Projection", "The projection of a geographic object cannot be null." );
                }

                // save the name of the previous projection, change the current projection,
                Projection _previous = _Projection;
                // The previous projection is kept only to pass to OnProjectionChanged. The stale
                // flag is then set through its property rather than the field, so a visible
                // object's paint test switches to CanPaintVisible and the next paint recalculates
                // under the new projection.
                _Projection = value;

                // request that the extent be recalculated because of the new projection
                this.IsProjectedExtentNeeded = true;

                // notify the projection has changed
                OnProjectionChanged( _previous, _Projection );
            }
        }

        /// <summary>
        /// Gets a rectangle, in projected coordinates, which encloses this object.  Returns
        /// a cached value if possible, otherwise the rectangle is recalculated.
        /// </summary>
        [Category( "Geography" )]
        [Description( "Returns a rectangle, in projected coordinates, which encloses this object." )]
        [Browsable( true )]
        [Localizable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public RectangleF ProjectedExtent
        {
            get
            {
                // Recalculation is lazy: nothing happens until this getter finds the flag set, so
                // several projection or geometry changes in a row cost only one
                // CalculateProjectedExtent call.
                if ( this._IsProjectedExtentNeeded )
                {
                    // calculate the new value
                    RectangleF _calculated = this.CalculateProjectedExtent();

                    // determine if we need to do anything in response to a change
                    if ( !_calculated.Equals( _ProjectedExtent ) )
                    {
                        // OnProjectedExtentChanged fires only when the new rectangle differs from
                        // the cached one, so a recalculation yielding the same bounds raises
                        // nothing.
                        _ProjectedExtent = _calculated;
                        OnProjectedExtentChanged();
                    }

                    // Clearing the flag through the property also makes a visible object's test
                    // CanPaintHaveExtentVisible, which reads the cached field directly; the block
                    // below may then replace that choice.
                    IsProjectedExtentNeeded = false;
                    // The variable ends up false only for a GeographicPath whose Style is an
                    // IScaledStyle; every other object, including anything that is not a path,
                    // keeps true.
                    Boolean _HasUnscaledStyle = true;
                    GeographicPath _This = this as GeographicPath;

                    if ( _This != null )
                    {
                        _HasUnscaledStyle = !( _This.Style is IScaledStyle );
                    }

                    // update the paint method pointer to faster paint routines
                    if ( _Visible && !_ProjectedExtent.IsEmpty )
                    {
                        // True selects the test with the minimum-size check; false, the
                        // scaled-style case, selects the test that checks only overlap, so small
                        // scaled paths still paint. A hidden object keeps the test it already had,
                        // and an empty rectangle keeps whatever the flag property just chose.
                        if ( _HasUnscaledStyle )
                        {
                            this.CanPaintMethod = new CanPaintDelegate( CanPaintHaveExtentVisible );
                        }
                        else
                        {
                            this.CanPaintMethod = new CanPaintDelegate( CanPaintHaveExtentAlwaysVisible );
                        }
                    }
                }

                // Returned from the cache on every call once the flag is clear;
                // OverrideProjectedExtent writes the same field, so an overridden rectangle is
                // what callers get until the flag is set again.
                return _ProjectedExtent;
            }
        }

        [Description( "Controls whether the projected extent for this object needs to be recalculated." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Category( "Geography" )]
        [Browsable( true )]
        [Localizable( false )]
        protected Boolean IsProjectedExtentNeeded
        {
            get
            {
                return _IsProjectedExtentNeeded;
            }

            // The delegate is swapped only on a real change and only while visible, so a hidden
            // object keeps its current test; true picks the recalculating test, false the
            // cached-field test, in both cases with the minimum-size check and regardless of
            // style.
            set
            {
                // determine if the value is going to change
                if ( !( _IsProjectedExtentNeeded.Equals( value ) ) )
                {
                    // update the paint method pointer to avoid extra boolean checking
                    if ( _Visible )
                    {
                        if ( value )
                        {
                            this.CanPaintMethod = new CanPaintDelegate( this.CanPaintVisible );
                        }
                        else
                        {
                            this.CanPaintMethod = new CanPaintDelegate( this.CanPaintHaveExtentVisible );
                        }
                    }

                    _IsProjectedExtentNeeded = value;
                }
            }
        }

        [Description( "Controls whether the object can be seen." ), Category( "Appearance" ), DefaultValue( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( true )]
        [Localizable( false )]
        public Boolean Visible
        {
            get
            {
                return _Visible;
            }
            set
            {
                // determine if the value is going to change
                if ( _Visible.Equals( value ) )
                {
                    // Returning early on an unchanged value avoids raising VisibleChanged and
                    // Invalidated for assignments that change nothing.
                    return;
                }

                // update the paint method pointer to avoid extra boolean checking
                _Visible = value;
                // Same style test as in the ProjectedExtent getter: false only for a
                // GeographicPath whose Style is an IScaledStyle.
                Boolean _HasUnscaledStyle = true;
                GeographicPath _This = this as GeographicPath;

                if ( _This != null )
                {
                    _HasUnscaledStyle = !( _This.Style is IScaledStyle );
                }

                // Four cases when becoming visible: stale extent with ordinary style gives
                // CanPaintVisible; stale with scaled style gives CanPaintAlwaysVisible, which also
                // recalculates through the property; a current extent gets one of the two
                // cached-field variants. Stale cases must use the property-reading tests because
                // the cached field is not yet valid.
                if ( _Visible )
                {
                    // paths (only) should always be visible
                    if ( this.IsProjectedExtentNeeded )
                    {
                        if ( _HasUnscaledStyle )
                        {
                            this.CanPaintMethod = new CanPaintDelegate( this.CanPaintVisible );
                        }
                        else
                        {
                            this.CanPaintMethod = new CanPaintDelegate( this.CanPaintAlwaysVisible );
                        }
                    }
                    else if ( _HasUnscaledStyle )
                    {
                        this.CanPaintMethod = new CanPaintDelegate( this.CanPaintHaveExtentVisible );
                    }
                    else
                    {
                        this.CanPaintMethod = new CanPaintDelegate( this.CanPaintHaveExtentAlwaysVisible );
                    }
                }
                else
                {
                    // Hidden objects get a test that always returns false, so InvokePaint skips
                    // OnPaint without touching or recalculating the extent.
                    this.CanPaintMethod = new CanPaintDelegate( this.CanPaintInvisible );
                }

                // VisibleChanged fires before Invalidated, and both fire only after the delegate
                // already matches the new state.
                this.OnVisibleChanged();
                this.OnInvalidated( this );
            }
        }

        /// <summary>
        /// Gets a value indicating if the object can be moved using the mouse.
        /// </summary>
        /// <value>Returns FALSE by default.</value>
        public virtual Boolean IsMovable
        {
            get
            {
                // Fixed at false here; a subclass must override it to report itself as movable.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating if the item can be selected using the mouse or a search method.
        /// </summary>
        /// <value>Returns TRUE by default.</value>
        public virtual Boolean IsSelectable
        {
            get
            {
                // Checked by Select and Deselect; an override returning false makes both do
                // nothing and raise no event.
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating if the item can be found using a search method.
        /// </summary>
        /// <value>Returns TRUE by default.</value>
        public virtual Boolean IsSearchable
        {
            get
            {
                // Checked at the top of most search overloads in this class; an override returning
                // false makes them return without adding this object.
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the limit on any returned search results.
        /// </summary>
        /// <value>The default value is 2000.</value>
        public static Int32 MaximumSearchResults
        {
            get
            {
                return _MaximumSearchResults;
            }
            set
            {
                // The cap is shared by all objects and is compared with the result count only on
                // entry, so a search that starts below it may still add items. Example: with the
                // cap at 2000 and 1999 results, the rectangle search adds this object, and the
                // next call returns at once.
                if ( value <= 0 )
                {
                    throw new ArgumentOutOfRangeException( "MaximumAllowedSearchResults", "The maximum search results allowed by a Search method must be greater than zero." );
                }

                // store the value, assuming its correct
                _MaximumSearchResults = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if this geographic path should serialize the projected extent.
        /// </summary>
        /// <value>The default value is false.</value>
        public static Boolean IsExtentSerialized
        {
            get
            {
                // Nothing in this class reads this flag; it is a process-wide switch stored for
                // all objects.
                return _IsExtentSerialized;
            }
            set
            {
                _IsExtentSerialized = value;
            }
        }

        /// <summary>
        /// Gets or sets the performance bias for the geospatial operations.
        /// </summary>
        /// <value>The default value is PerformanceBias.Responsiveness.</value>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Category( "Performance" )]
        [DefaultValue( typeof( PerformanceBias ), "Responsiveness" )]
        [Description( "Controls the primary goal of all geospatial operations." )]
        [Browsable( true )]
        [Localizable( false )]
        public static PerformanceBias PerformanceBias
        {
            get
            {
                // Process-wide setting shared by every object; this class only stores it and does
                // not read it itself.
                return _PerformanceBias;
            }
            set
            {
                _PerformanceBias = value;
            }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Invokes the pointer to the method that should backfill as the real
        /// CanPaintMethod under the right conditions.
        /// </summary>
        /// <param name="context">Determines if this object can be painted using a graphics context.</param>
        internal void InvokePaint( GraphicsContext context )
        {
            // Paint entry point: CanPaint runs the current delegate, and OnPaint runs only when it
            // says yes, so the culling choices made by Visible and ProjectedExtent decide what
            // reaches the subclass.
            if ( this.CanPaint( context ) )
            {
                OnPaint( context );
            }
        }

        /// <summary>
        /// Method that assumes every object is both possibly visible, has a projected extent,
        /// and is required to be modified given a different scale.
        /// </summary>
        /// <param name="context">Determines if this object can be painted using a graphics context.</param>
        internal Boolean CanPaintAlwaysVisible( GraphicsContext context )
        {
            // Reads the property, so a stale rectangle is recalculated first; there is no
            // minimum-size test, so tiny objects still paint when they overlap the view.
            return ProjectedExtent.IntersectsWith( context.ProjectedExtent );
        }

        internal Boolean CanPaintHaveExtentAlwaysVisible( GraphicsContext context )
        {
            // Reads the cached field directly, so it is only valid once the rectangle has been
            // calculated; like the variant above, it skips the minimum-size test.
            return this._ProjectedExtent.IntersectsWith( context.ProjectedExtent );
        }

        /// <summary>
        /// Method that assumes every object is possibly visible, but not modified by scale.
        /// </summary>
        /// <param name="context">Determines if this object can be painted using a graphics context.</param>
        internal Boolean CanPaintHaveExtentVisible( GraphicsContext context )
        {
            // An object must overlap the view and reach the minimum size in at least one
            // direction. Example: with a minimum of 1 by 1, a 0.5 by 3 rectangle passes because
            // its height reaches 1, while a 0.5 by 0.5 rectangle is culled.
            if ( this._ProjectedExtent.IntersectsWith( context.ProjectedExtent ) )
            {
                return ( this._ProjectedExtent.Width >= context.MinimumProjectedSize.Width ) || ( this._ProjectedExtent.Height >= context.MinimumProjectedSize.Height );
            }

            return false;
        }

        /// <summary>
        /// Determines if this geographic object can be painted using the information
        /// stored in the graphics context instance provided.
        /// </summary>
        /// <param name="context">Determines if this object can be painted using a graphics context.</param>
        internal Boolean CanPaintVisible( GraphicsContext context )
        {
            // Reading the property once into a local triggers any pending recalculation and avoids
            // repeating that check for the comparisons below; the getter usually swaps the
            // delegate to a cached-field variant, so later paints skip this path.
            RectangleF _projected_extent = ProjectedExtent;

            if ( _projected_extent.IntersectsWith( context.ProjectedExtent ) )
            {
                return ( _projected_extent.Width >= context.MinimumProjectedSize.Width ) || ( _projected_extent.Height >= context.MinimumProjectedSize.Height );
            }

            return false;
        }

        /// <summary>
        /// Determines if this geographic object can be painted using the information
        /// stored in the graphics context instance provided.
        /// </summary>
        /// <param name="context">Determines if this object can be painted using a graphics context.</param>
        internal Boolean CanPaintInvisible( GraphicsContext context )
        {
            return false;
        }

        // triggered when a click occurred on this item.  The click
        // can occur during a search, or when the user clicks the mouse (if supported),
        // or when the user selects the object using the appropriate wrapper.
        internal void InvokeClick( EventArgs e )
        {
            // Internal entry point that lets other code in the assembly raise Click, for example
            // after a search or selection, without exposing OnClick.
            OnClick( e );
        }

        internal void InvokeMouseMove( PositionEventArgs e )
        {
            OnMouseMove( e );
        }

        internal void InvokeMouseLeave( PositionEventArgs e )
        {
            OnMouseLeave( e );
        }

        internal void InvokeMouseEnter( PositionEventArgs e )
        {
            OnMouseEnter( e );
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines if this geographic object can be painted using the information
        /// stored in the graphics context instance provided.
        /// </summary>
        /// <param name="context">Determines if this object can be painted using a graphics context.</param>
        public virtual Boolean CanPaint( GraphicsContext context )
        {
            // Invokes whichever delegate was last installed; an override of CanPaint bypasses that
            // delegate scheme entirely.
            return CanPaintMethod( context );
        }

        /// <summary>
        /// Determines if this object's extent can be intercpeted by another extent.
        /// </summary>
        /// <param name="item"></param>
        public Boolean ExtentIntersectsWith( GeographicObject item )
        {
            // The other object's ProjectedExtent is read directly, so a null item throws, and the
            // read may recalculate that object's rectangle.
            return ExtentIntersectsWith( item.ProjectedExtent );
        }

        public Boolean ExtentIntersectsWith( GeographicRectangle extent )
        {
            // The geographic rectangle is projected with this object's projection before
            // comparing, so both sides are in the same coordinate space.
            return ExtentIntersectsWith( Projection.ToRectangleF( extent ) );
        }

        public Boolean ExtentIntersectsWith( RectangleF projectedExtent )
        {
            // RectangleF.IntersectsWith uses strict comparisons, so rectangles that only share an
            // edge do not count as intersecting.
            return ProjectedExtent.IntersectsWith( projectedExtent );
        }

        /// <summary>
        /// Determines if this object's extent encloses another geographic object.
        /// </summary>
        /// <param name="item">The object to test.</param>
        public Boolean ExtentEncloses( GeographicObject item )
        {
            return ExtentEncloses( item.ProjectedExtent );
        }

        public Boolean ExtentEncloses( GeographicRectangle extent )
        {
            return ExtentEncloses( Projection.ToRectangleF( extent ) );
        }

        public Boolean ExtentEncloses( RectangleF projectedExtent )
        {
            // RectangleF.Contains allows equal edges, so a rectangle identical to this extent
            // counts as enclosed.
            return ProjectedExtent.Contains( projectedExtent );
        }

        /// <summary>
        /// Determines if this object's extent encloses a specific projected location.
        /// </summary>
        /// <param name="projectedPoint">The point to test.</param>
        public Boolean ExtentEncloses( PointF projectedPoint )
        {
            // The point becomes a zero-size rectangle so the Contains rule applies, and points on
            // the border count. Example: an extent at (0,0) sized 10 by 10 encloses (10,5), since
            // 0 ≤ 10 and 10 + 0 ≤ 10.
            return ExtentEncloses( new RectangleF( projectedPoint.X, projectedPoint.Y, 0f, 0f ) );
        }

        public Boolean ExtentEncloses( Position location )
        {
            // The position is projected with this object's current projection before the
            // containment test.
            return ExtentEncloses( Projection.ToPointF( location ) );
        }

        /// <summary>
        /// Manually sets the extent of this object in response to resizing.  This forces the recalculation
        /// to off, and the bounds must be managed manually.
        /// </summary>
        /// <param name="extent">The rectangle that is the new area to override.</param>
        public void OverrideProjectedExtent( RectangleF extent )
        {
            // The flag is cleared first so the getter returns this rectangle instead of
            // recalculating; a visible object also switches to the cached-field paint test with
            // the minimum-size check.
            IsProjectedExtentNeeded = false;

            // OnProjectedExtentChanged is raised only when the new rectangle differs from the
            // cached one.
            if ( !extent.Equals( this._ProjectedExtent ) )
            {
                _ProjectedExtent = extent;
                OnProjectedExtentChanged();
            }
        }

        /// <summary>
        /// Refresh the geographic object so that it can paint itself again.
        /// </summary>
        public void Refresh()
        {
            // Only raises Invalidated; the cached extent and the paint test are left unchanged.
            OnInvalidated( this );
        }

        /// <summary>
        /// Recalculates the extent after any operation that could modify it.
        /// </summary>
        public virtual void ForceRecalculation()
        {
            // Marks the extent stale; the work happens on the next ProjectedExtent read, during
            // painting or searching.
            IsProjectedExtentNeeded = true;
        }

        /// <summary>
        /// Searches for, and retrieves, objects which touch the area specified.
        /// </summary>
        /// <param name="projectedExtent">The extent that represents the area to be searched.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        public virtual void Search( RectangleF projectedExtent, List<GeographicObject> results )
        {
            // Returns early when the object is excluded from searches or the shared cap has
            // already been reached.
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }

            // Only bounding rectangles are compared, so an object whose extent overlaps the area
            // is added even if its actual shape does not touch it; contact along an edge alone
            // does not count.
            if ( projectedExtent.IntersectsWith( ProjectedExtent ) )
            {
                results.Add( this );
            }
        }

        /// <summary>
        /// Retrieves a list of items from this object which are exactly the same type as the type parameter.
        /// </summary>
        /// <param name="type">The type of geographic object that should be returned.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        public virtual void Search( Type type, List<GeographicObject> results )
        {
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }

            // Exact runtime type equality: an instance of a subclass of the requested type is not
            // added.
            if ( this.GetType().Equals( type ) )
            {
                results.Add( this );
            }
        }

        /* polygon searching methods */
        // searches if the extent of geographic object is enclosed within the given polygon area.
        public void Search( Polygon polygon, List<GeographicObject> results )
        {
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }
            // The polygon search without a mode means complete containment; the overload with a
            // mode does nothing at this level, so results come only from subclasses that override
            // it.
            Search( polygon, SearchMode.IsCompletelyContained, results );
        }

        // searches if the given area can intercept this geographic object.
        public virtual void Search( Polygon polygon, SearchMode mode, List<GeographicObject> results )
        { /* has no implementation at this level */

        }

        // searches if the extent of geographic object is enclosed within the given polygon areas.
        public void Search( IEnumerable<Polygon> polygons, List<GeographicObject> results )
        {
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }

            // Same containment default, applied to each polygon in the collection through the
            // overload below.
            Search( polygons, SearchMode.IsCompletelyContained, results );
        }

        /// <summary>
        /// Searches if the given area intercepts any area of this geographic object.
        /// </summary>
        /// <param name="polygons">Any areas that are drawn using projected locations.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        /// <param name="mode">The method that will be used to determine if this object is selected.</param>
        public void Search( IEnumerable<Polygon> polygons, SearchMode mode, List<GeographicObject> results )
        {
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }

            // iterate through the polygons used as the search parameter
            // and search for each object
            foreach ( Polygon polygon in polygons )
            {
                // Each polygon is searched in turn against the same list; the cap is checked only
                // once before the loop, so later polygons are still searched after the list fills,
                // leaving the limit to the per-polygon overload.
                Search( polygon, mode, results );
            }
        }

        /* text and string searching */

        /// <summary>
        /// Searches if the given object contains this string in its data.
        /// </summary>
        /// <param name="text">The text to search for.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        public void Search( String text, List<GeographicObject> results )
        {
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }

            // Defaults to a partial match; the overload taking the match flag does nothing at this
            // level.
            Search( text, false, results );
        }

        /// <summary>
        /// Searches if the given object contains this string in its data.
        /// </summary>
        /// <param name="text">The text to search for.</param>
        /// <param name="exactMatch">Determines if the results object's string must be an exact match or not.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        public virtual void Search( String text, Boolean exactMatch, List<GeographicObject> results )
        { /* has no implementation at this level */

        }
        /* point and location searching */

        /// <summary>
        /// Searches if the given projected location, with some tolerance, exists on the geographic object.
        /// </summary>
        /// <param name="projectedLocation">The location to search using projected coordinates.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        /// <param name="tolerance">The searching tolerance in kilometers.</param>
        public void Search( PointF projectedLocation, List<GeographicObject> results, Distance tolerance )
        {
            if ( this.IsSearchable )
            {
                // The distance is converted to kilometers and narrowed to Single; unlike most
                // overloads here, this one does not check the result cap.
                Search( projectedLocation, results, ( Single )tolerance.ToKilometers().Value );
            }
        }

        /// <summary>
        /// Searches if the given projected location, with some tolerance, exists on the geographic object.
        /// </summary>
        /// <param name="projectedLocation">The location to search using projected coordinates.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        /// <param name="tolerance">The searching tolerance in kilometers.</param>
        public virtual void Search( PointF projectedLocation, List<GeographicObject> results, Single tolerance )
        { /* has no implementation at this level */

        }

        /// <summary>
        /// Searches if the given geographic location intersects with this geographic object.
        /// </summary>
        /// <param name="location">The location to search using geographic coordinates.</param>
        /// <param name="results">Reference to the empty list of objects to recieve the results.</param>
        public void Search( Position location, List<GeographicObject> results )
        {
            if ( !this.IsSearchable || results.Count >= MaximumSearchResults )
            {
                return;
            }
            // Projects the position with the current projection and calls the abstract point
            // search, the one every subclass must implement.
            Search( Projection.ToPointF( location ), results );
        }

        /// <summary>
        /// These are just aliases for visibility.
        /// </summary>
        public void Show()
        {
            // Show and Hide go through the Visible setter, so they raise VisibleChanged and
            // Invalidated only on a real change.
            Visible = true;
        }

        public void Deselect()
        {
            if ( this.IsSelectable )
            {
                OnDeselected( this );
            }
        }

        public void Select()
        {
            if ( IsSelectable )
            {
                OnSelected( this );
            }
        }

        public void Hide()
        {
            Visible = false;
        }

        /// <summary>
        /// Provides a default, fast description of the geographic object.
        /// </summary>
        public virtual String Description
        {
            get
            {
                // Returns the full runtime type name, namespace included.
                return GetType().ToString();
            }
        }

        /// <summary>
        /// Returns a description of the object; by default the same as ToString().
        /// </summary>
        public virtual string ToString( string format, IFormatProvider formatProvider )
        {
            return ToString();
        }

        public virtual void WriteXml( XmlWriter writer )
        {
            // Writes nothing at this level, so serializing a bare instance produces no content
            // inside its element.
            return;
        }

        /// <summary>
        /// Reads the information from a XML stream.
        /// </summary>
        /// <param name="reader">The XmlReader XML stream object.</param>
        protected virtual void ReadXml( XmlReader reader )
        {

            // move to the first node, if there is one (usually when invoked from derived class)
            while ( !( reader.EOF ) && reader.NodeType != XmlNodeType.Element )
            {
                // Skips whitespace, declarations, comments and end tags until the reader sits on
                // the start of an element.
                reader.Read();
            }

            // Input with no element leaves the object unchanged.
            if ( reader.EOF )
            {
                return;
            }

            // The depth of the starting element bounds the loop below: reading stops once the
            // reader is back at this depth or shallower, at the element's end tag or a following
            // node.
            Int32 thisdepth = reader.Depth;
            // The starting element itself goes to OnReadXml first, so overrides see the root as
            // well as its descendants.
            this.OnReadXml( reader );

            // read the nodes below this node, handing every element to OnReadXml
            while ( !( reader.EOF || reader.Depth <= thisdepth ) )
            {
                // Skips text, end tags and comments between elements while staying inside the
                // starting element.
                while ( !( reader.EOF || reader.Depth <= thisdepth || reader.NodeType == XmlNodeType.Element ) )
                {
                    // loops through Text, End Elements and comments
                    reader.Read();
                }

                if ( reader.NodeType == XmlNodeType.Element )
                {
                    // Every descendant element at any depth reaches OnReadXml, not only direct
                    // children. An override must move the reader forward; otherwise this loop
                    // finds the same element again and never ends.
                    OnReadXml( reader );
                }
            }
        }

        /// <summary>
        /// Protected abstract method for ReadXml to allow overriding by derived classes.
        /// Reads the information from a XML stream.
        /// </summary>
        /// <param name="reader">The XmlReader XML stream object.</param>
        protected virtual void OnReadXml( XmlReader reader )
        {
            // The base handles an element by stepping one node forward, which keeps the reading
            // loop advancing past tags nobody recognizes.
            reader.Read();
        }

        /// <summary>
        /// Gets the total number of points in the path.
        /// </summary>
        [Description( "Returns the total number of coordinates in the object." )]
        [Localizable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Category( "Geography" )]
        [Browsable( true )]
        public virtual Int32 PointCount
        {
            get
            {
                // No coordinates at this level; subclasses holding points report their count.
                return 0;
            }
        }

        /// <summary>
        /// Transforms the object using the reference point method for
        /// datum conversion using sample offsets from the literature.
        /// </summary>
        /// <param name="thisSystem">Reference to the source coordinate datum system data.</param>
        public virtual void TransformToWGS84( CoordinateSystemTransformation thisSystem )
        {
            // Leaves the object unchanged at this level; Transform calls it as the first half of a
            // datum change.
            return;
        }

        /// <summary>
        /// Transforms the object using the reference point method for
        /// datum conversion using sample offsets from the literature.
        /// </summary>
        /// <param name="targetSystem">Reference to the wanted target coordinate datum system data.</param>
        public virtual void TransformFromWGS84( CoordinateSystemTransformation targetSystem )
        {
            // Leaves the object unchanged at this level; Transform calls it as the second half of
            // a datum change.
            return;
        }

        /// <summary>
        /// Transforms the object using the reference point method for
        /// datum conversion using sample offsets from the literature.
        /// </summary>
        /// <param name="currentSystem">Reference to the source coordinate datum system data.</param>
        /// <param name="targetSystem">Reference to the wanted target coordinate datum system data.</param>
        public virtual void Transform( CoordinateSystemTransformation currentSystem, CoordinateSystemTransformation targetSystem )
        {
            // A null system on either side leaves the object unchanged instead of throwing.
            if ( currentSystem == null || targetSystem == null )
            {
                return;
            }

            if ( currentSystem.TransformEquals( targetSystem ) )
            {
                return; // no datum change needed
            }

            // The object is first taken from the current system to WGS84, then from WGS84 to the
            // target; reversing the calls would apply the target's conversion before the source's.
            this.TransformToWGS84( currentSystem );
            this.TransformFromWGS84( targetSystem );
        }
        #endregion

        #region Comparers

        /// <summary>
        /// Compares the z-order value of two different geographic objects.
        /// </summary>
        /// <param name="x">The first z-order value to compare.</param>
        /// <param name="y">The second z-order value to compare.</param>
        public static Int32 ZOrderComparison( GeographicObject x, GeographicObject y )
        {
            // Ascending z-order, like CompareTo.
            return x.ZOrder.CompareTo( y.ZOrder );
        }

        /// <summary>
        /// Compares the z-order value of two different geographic objects.
        /// </summary>
        /// <param name="x">The first z-order value to compare.</param>
        /// <param name="y">The second z-order value to compare.</param>
        public static Int32 ZOrderReverseComparison( GeographicObject x, GeographicObject y )
        {
            // The arguments are swapped so sorting gives descending z-order. Example: x.ZOrder 1
            // and y.ZOrder 5 give 5.CompareTo(1), a positive value, so x sorts after y.
            return y.ZOrder.CompareTo( x.ZOrder );
        }

        /// <summary>
        /// Compares the value of this point with another point.  This comparison is done
        /// using the z-order for each object.
        /// </summary>
        /// <param name="other">The other point to compare.</param>
        public Int32 CompareTo( GeographicObject other )
        {
            // Ascending z-order, the reverse of ZOrderReverseComparison; a null argument throws
            // because its ZOrder is read directly.
            return this.ZOrder.CompareTo( other.ZOrder );
        }
        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// IXMLSerializable method; no schema is provided.
        /// </summary>
        XmlSchema IXmlSerializable.GetSchema()
        {
            // Returns null, so no schema is offered for this type.
            return ( null );
        }

        /// <summary>
        /// IXMLSerializable method; writes from the XmlWriter into the serialized stream.
        /// </summary>
        /// <param name="writer">The XmlWriter object to use.</param>
        void IXmlSerializable.WriteXml( XmlWriter writer )
        {
            // Routes the interface call to the public virtual WriteXml, so subclasses override a
            // single method.
            this.WriteXml( writer );
        }

        /// <summary>
        /// IXMLSerializable method.  Calls the internal read Xml from reader.
        /// intention is that the derived class ReadXml will handle the
        /// specifics after calling this.ReadXml
        /// </summary>
        /// <param name="reader">The XmlReader object to use.</param>
        void IXmlSerializable.ReadXml( XmlReader reader )
        {
            // Routes to the protected virtual ReadXml, so the element-walking loop and OnReadXml
            // overrides also apply when the object is read through the interface.
            ReadXml( reader );
        }
        #endregion

        #region IDisposable Members

        protected virtual void Dispose( Boolean disposing )
        {
            // Runs in both paths; when the flag was set and the object is visible, this also swaps
            // the paint test to the cached-field variant.
            this.IsProjectedExtentNeeded = false;

            // Event fields and the projection are released only on an explicit Dispose, since
            // during finalization the referenced objects may already have been collected.
            if ( disposing )
            {
                _Invalidated = null;
                _Click = null;
                _MouseEnter = null;
                _MouseLeave = null;
                MouseMoveInternal = null;
                _ProjectedExtentNeeded = null;
                _Selected = null;
                _Deselected = null;
                _VisibleChanged = null;
                // After this the projection is null, so the object must not be used for searches,
                // extent tests or Extent reads once disposed.
                _Projection = null;
            }
        }

        /// <summary>
        /// Cleans up native resources for this instance.
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed first and the managed cleanup then runs, so the finalizer
            // never runs for an object disposed this way.
            GC.SuppressFinalize( this );
            this.Dispose( true );
        }

        #endregion
    }
}
