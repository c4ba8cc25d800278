/*
 * Groups map features into one collection: Network narrows its Layer base so that each added item
 * must be a GeographicPath or another Layer, checking every item as it is added before passing it
 * on to the base class. WriteXml emits two nested wrapper elements and lets each held item write
 * its own markup inside them, in list order. ToString gives a short count summary.
 */
namespace TorveLin.Shapes {
  using System;
  using System.Xml;

  using TorveLin;
  using TorveLin.Projections;

  /// <summary>
  /// A geographic network is a logical grouping of <see cref="GeographicPath" />
  /// and <see cref="Layer" /> objects. For example, the networks for a typical
  /// street map might include one each for railroad, highways, roads and bicycle
  /// paths. Each road might be a separate object, but they are all combined in one
  /// street map network.
  /// </summary>
  public class Network : Layer {
    /// <overloads>
    /// Initializes a new instance of the <see cref="Network" /> class.
    /// </overloads>
   /// <summary>
    /// Initializes a new instance of the <see cref="Network" /> class.
    /// </summary>
    public
    Network ( ) :
    base (64) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Network" /> class.
    /// </summary>
    /// <param name="capacity">
    /// The initial number of elements the layer can contain.
    /// </param>
    public
    Network ( int capacity ) :
    base (capacity) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Network" /> class.
    /// </summary>
    /// <param name="projection">
    /// The default <see cref="GeographicObject.Projection" /> for the network.
    /// </param>
    public
    Network ( Projection projection ) :
    this (projection, 64) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Network" /> class.
    /// </summary>
    /// <param name="projection">
    /// The default <see cref="GeographicObject.Projection" /> for the network.
    /// </param>
    /// <param name="capacity">
    /// The initial number of elements the network can contain.
    /// </param>
    public
    Network ( Projection projection , int capacity ) :
    base (projection , capacity) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Network" /> class.
    /// </summary>
    /// <param name="items">
    /// A series of <see cref="Layer" /> or <see cref="GeographicPath" />
    /// objects used to initialize the network.
    /// </param>
    public
    Network ( params GeographicObject [ ] items ) :
    base (items) {
    }

    /// <summary>
    /// Runs for each item added. The type test comes first, so a rejected item never reaches the
    /// base handling.
    /// </summary>
    protected override void
    OnItemAdded ( GeographicObject item ) {
      // The is test is false for null, so a null item also fails this check and throws.
      if( !(item is GeographicPath) && !(item is Layer)) {
        throw new InvalidCastException ("A Network object can only contain Layer objects or objects which derive from GeographicPath.");
      }

      // Reached only after the check passes.
      base.OnItemAdded (item);
    }
    
    /// <include file='Documentation.xml' path='//Member[@name="WriteXml"]' />
    public override void
    WriteXml ( XmlWriter writer ) {
      // The count is read once and items are taken straight from InnerList by index.
      int count = InnerList.Count;

      // The network element is outermost. A featureMembers element sits inside it and holds each
      // member's own XML.
      writer.WriteStartElement ("torvelin", "network", "http://www.mapping-toolkit.example/gml");
      writer.WriteStartElement ("gml", "featureMembers", "http://www.opengis.net/gml");

      for (int i = 0 ; i < count ; i++) {
        InnerList [i].WriteXml (writer);
      }

      // End elements close in reverse order, featureMembers first and then network. An empty
      // network still writes both elements.
      writer.WriteEndElement ( );
      writer.WriteEndElement ( );
    }

    /// <summary>
    /// Returns a string representation of the network.
    /// </summary>
    /// <returns>
    /// A string representation of the <see cref="Network" />.
    /// </returns>
    public override string
    ToString ( ) {
      // Zero items gives the fixed Empty text. Three items give "Network (3 merged items)".
      if (Count == 0) {
        return "Network (Empty)";
      }

      return "Network (" + Count.ToString ( ) + " merged items)";
    }
  }
}
