/*
 * Places a highway shield marker whose label holds only the digits of the given highway name. Each
 * constructor passes a null label and a distance of 0.3 statute miles to LabeledMarker, then
 * immediately replaces the text through SetNumbersOnlyText, so the stored label never keeps
 * letters or punctuation. The first two constructors use the HighwayText and HighwayShield styles;
 * the third takes the caller's own text and marker styles.
 */
using TorveLin.Shapes;
using TorveLin.Projections;
using System.Text;
using System.Xml;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a highway sield point of interest on a map.
    /// </summary>
    /// <remarks>
    /// <para>The <see cref="HighwayShield" /> is typically used to convey the existence of a specific
    /// road or highway sign on a map.</para>
    /// 
    /// <pre class="code">
    /// map.Children.Add(new HighwayShield(new Position(27.97730, -82.46863),
    ///     "Tampa", LabelPosition.Right, 
    ///     Styles.Default.Get&lt;HighwayShield1Style>(), 
    ///     Styles.Default.Get&lt;HighwayShield1TextStyle>()));
    /// </pre>
    /// 
    /// <para>The code example above creates a <see cref="HighwayShield" />, and optionally sets
    /// its text to Tampa. Note how the <see cref="Position" /> is set for the shape. </para>
    /// 
    /// <para>The <see cref="HighwayShield" /> can be styled
    /// by giving it a special <see cref="Styles.Style" /> and <see cref="Styles.TextStyle" />.
    /// The Default.Style.Xml provides all
    /// possible customizable options.</para>
    /// 
    /// </remarks>
    public class HighwayShield : LabeledMarker
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="highwayName">The shield text.</param>
        /// <param name="position">The position of this shape on the map.</param>
        public HighwayShield(string highwayName, Position position)
            : base(null, Drawing.Styles.Styles.HighwayText, Drawing.Styles.Styles.HighwayShield, position, Distance.FromStatuteMiles(.3))
        {
            // This runs after the base constructor, so Text is overwritten from the null
            // placeholder with the filtered name.
            SetNumbersOnlyText(highwayName);
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="highwayName">The shield text.</param>
        /// <param name="position">The position of this shape on the map.</param>
        public HighwayShield(Projection projection, string highwayName, Position position)
            : base(projection, null, Drawing.Styles.Styles.HighwayText, Drawing.Styles.Styles.HighwayShield, position, Distance.FromStatuteMiles(.3))
        {
            SetNumbersOnlyText(highwayName);
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and position.
        /// </summary>
        /// <param name="projection">The projection this shape corresponds to.</param>
        /// <param name="highwayName">The shield text.</param>
        /// <param name="textStyle">The text style to associate with this shape's label.</param>
        /// <param name="position">The position of this shape on the map.</param>
        /// <param name="style">The style to associate with this shape.</param>
        public HighwayShield(Projection projection, string highwayName, TextStyle textStyle, Style style, Position position)
            : base(projection, null, textStyle, style, position, Distance.FromStatuteMiles(.3))
        {
            SetNumbersOnlyText(highwayName);
        }

        /// <summary>
        /// Copies only the characters 0 to 9, in their original order. For example, "I-75 N"
        /// becomes "75" and "US 19A" becomes "19". A name with no digits gives an empty label, and
        /// a null name throws a NullReferenceException at name.Length.
        /// </summary>
        private void SetNumbersOnlyText(string name)
        {
            StringBuilder builder = new StringBuilder();

            int count = name.Length;
            for (int i = 0; i < count; i++)
            {
                char ch = name[i];
                // Other Unicode digits, such as full-width numerals, fall outside this range and
                // are dropped.
                if (ch >= '0' && ch <= '9')
                {
                    builder.Append(ch);
                }
            }

            // Sets the inherited Text property. This is the only place in this class where the
            // shield's label is assigned.
            Text = builder.ToString();
        }
    }
}
