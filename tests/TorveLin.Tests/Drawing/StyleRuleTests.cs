/*
 * Tests style rules. It covers how a road's text sets its RoadType and shared style, and that
 * clones carry every setting into new pens and brushes. It also checks writing styles as a GML
 * style string and reading past it, and that default styles are the same objects whichever static
 * class starts first. It confirms unreferenced styles can be collected, and checks how image and
 * text styles paint on a Canvas. Pen and font sizes are given in projected units, using one degree
 * of longitude at the equator.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.Common;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class StyleRuleTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Theory]
		[InlineData("Main St", RoadType.Street)]
		[InlineData("Main St, US 40", RoadType.Highway)]
		[InlineData("US 40, I-70, Main St", RoadType.Interstate)]
		[InlineData("Pennsylvania Turnpike", RoadType.Turnpike)]
		[InlineData("County Road 12", RoadType.Highway)]
		[InlineData("Xyz", RoadType.Unknown)]
		public void ARoadIsClassifiedFromItsTextAndStyledToMatch(string text, RoadType expected)
		{
			// In these rows the highest class among the comma-separated names decides the type. An
			// I- number wins even when listed second, and an unrecognised word gives Unknown.
			Road road = new Road(TorveLin.Projections.Projection.Default, P(0, 0), P(0, 1));
			road.Text = text;
			Assert.Equal(expected, road.RoadType);
			// Both Street and Unknown map to Styles.Road.
			Style style = expected == RoadType.Interstate ? Styles.Interstate : expected == RoadType.Turnpike ? Styles.Turnpike
				: expected == RoadType.Highway ? Styles.Highway : Styles.Road;
			Assert.Same(style, road.Style);
		}

		[Fact]
		public void ACloneCopiesColoursAndWidthIntoItsOwnPenAndBrush()
		{
			OutlinedFilledStyle style = new OutlinedFilledStyle(Color.Red, Distance.FromKilometers(2), Color.Blue);
			// Matching ToString output shows equal colours and width. Changing the clone's fill
			// leaves the original blue, so the clone owns its own brush.
			OutlinedFilledStyle clone = style.Clone();
			Assert.Equal(style.ToString(), clone.ToString());
			clone.FillColor = Color.Green;
			Assert.Equal(Color.Blue, style.FillColor);

			TextStyle text = new TextStyle(new Font(FontFamily.GenericSansSerif, 8), new SolidBrush(Color.Navy), LabelAlignment.TopLeft, LabelAlignmentPrecision.High);
			TextStyle textClone = text.Clone();
			Assert.Equal(new object[] { Color.Navy, LabelAlignment.TopLeft, LabelAlignmentPrecision.High, 8f },
				new object[] { textClone.TextColor, textClone.Alignment, textClone.AlignmentPrecision, textClone.Font.Size });
		}

		[Fact]
		public void ATextStyleCloneKeepsBackColorAngleHeightAndOutline()
		{
			Font font = new Font(FontFamily.GenericSansSerif, 8);
			OutlinedTextStyle outlined = new OutlinedTextStyle(font, new SolidBrush(Color.Navy), new Pen(Color.White), LabelAlignment.TopLeft, LabelAlignmentPrecision.High);
			outlined.OutlineBrushColor = Color.Red;
			ScaledTextStyle scaled = new ScaledTextStyle(font, new SolidBrush(Color.Navy), LabelAlignment.TopLeft, LabelAlignmentPrecision.High);
			TextStyle plain = new TextStyle(font, new SolidBrush(Color.Navy), LabelAlignment.TopLeft, LabelAlignmentPrecision.High);
			// All three kinds of text style get the same non-default settings, so the clone check
			// below covers the base properties in each subclass.
			foreach (TextStyle style in new TextStyle[] { plain, outlined, scaled })
			{
				style.BackColor = Color.Yellow;
				style.Angle = new Angle(30);
				style.TextHeight = Distance.FromKilometers(3);
				style.IsAngleAutomatic = false;
			}
			OutlinedTextStyle outlinedClone = outlined.Clone();
			// OutlineBrushColor is set only on the outlined style, so it is checked on that clone
			// alone.
			Assert.Equal(Color.Red, outlinedClone.OutlineBrushColor);
			foreach (TextStyle clone in new TextStyle[] { plain.Clone(), outlinedClone, scaled.Clone() })
				Assert.Equal(new object[] { Color.Yellow, new Angle(30), Distance.FromKilometers(3), false },
					new object[] { clone.BackColor, clone.Angle, clone.TextHeight, clone.IsAngleAutomatic });
		}

		[Fact]
		public void AnOutlinedLinePaintedThinStillWritesItsOwnWidth()
		{
			float degree = Projection.Default.ToPointF(P(0, 1)).X;
			// The outer pen is one degree wide and the inner a tenth of that. The style is painted
			// first, then written. The XML must still give the inner pen's set width, formatted G7
			// in the invariant culture.
			OutlinedLineStyle style = new OutlinedLineStyle(new Pen(Color.Black, degree), new Pen(Color.Red, degree / 10));
			using (Canvas canvas = new Canvas(100, 100))
				canvas.Paint(new Line(style, new[] { P(-5, 0), P(5, 0) }));
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
				style.WriteXml(writer);
			Assert.Contains("stroke-width:#" + (degree / 10).ToString("G7", System.Globalization.CultureInfo.InvariantCulture) + ";", text.ToString());
		}

		[Fact]
		public void AStyleWritesItsPenAndBrushAsAGmlStyleStringAndReadsPastIt()
		{
			// The pen is red, 2 wide, and the brush is blue at alpha 0x80. Colours and opacities
			// are written in hex, and the width in decimal.
			OutlinedFilledStyle style = new OutlinedFilledStyle(new Pen(Color.Red, 2), new SolidBrush(Color.FromArgb(0x80, 0, 0, 255)));
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				writer.WriteStartElement("r");
				style.WriteXml(writer);
				// A sibling element after the style lets the read check that ReadXml leaves the
				// reader on the next element.
				writer.WriteElementString("after", "x");
				writer.WriteEndElement();
			}
			Assert.Equal("<r><gml:style xmlns:gml=\"http://www.opengis.net/gml\">stroke:#FF0000;stroke-opacity:#FF;stroke-width:#2;fill:#0000FF;fill-opacity:#80;</gml:style><after>x</after></r>",
				text.ToString());

			XmlReader reader = XmlReader.Create(new StringReader(text.ToString()));
			reader.ReadStartElement("r");
			style.ReadXml(reader);
			Assert.Equal("after", reader.LocalName);
		}

		[Fact]
		public void StyleDefaultsAreThoseOfTheShapesWhicheverIsTouchedFirst()
		{
			// A fresh domain, so GeographicPath's static state is built before Style's.
			AppDomain domain = AppDomain.CreateDomain("styles", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				// DoCallBack runs the static method inside the other domain. Its result comes back
				// through SetData and GetData as a boxed bool.
				domain.DoCallBack(CheckDefaultsAfterGeographicPath);
				Assert.Equal(true, domain.GetData("same"));
			}
			finally
			{
				// The domain is unloaded in finally, so a failing assert does not leave it loaded.
				AppDomain.Unload(domain);
			}
		}

		static void CheckDefaultsAfterGeographicPath()
		{
			// GeographicPath and LabeledPolygon are touched before Style.
			Style path = GeographicPath.DefaultStyle;
			TextStyle text = LabeledPolygon.DefaultTextStyle;
			AppDomain.CurrentDomain.SetData("same", AreDefaults(path, text));
		}

		// Not inlined, so Style is first touched here, after the shapes.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static bool AreDefaults(Style path, TextStyle text)
		{
			// Reference equality requires the shapes' defaults to be the very objects Style
			// exposes.
			return path != null && path == Style.Default && text != null && text == Style.DefaultText;
		}

		[Fact]
		public void AStyleNoLongerReferencedIsCollected()
		{
			// NewStyle is not inlined, so no strong reference to the style stays in this frame.
			// Collecting twice around WaitForPendingFinalizers also reclaims objects released by
			// finalizers.
			WeakReference style = NewStyle();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			Assert.False(style.IsAlive);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static WeakReference NewStyle()
		{
			return new WeakReference(new FilledStyle(Color.Red));
		}

		[Fact]
		public void AnImageStyleMadeAfterPaintingStartedPaints()
		{
			using (Canvas canvas = new Canvas(100, 100))
			{
				// The bitmap is made after the Canvas constructor has run InvokePaintStarted.
				Bitmap image = new Bitmap(4, 4);
				using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Magenta);
				// A 200 km marker covers the pixel at the origin.
				canvas.Paint(new Marker(new ImageStyle(image), P(0, 0), Distance.FromKilometers(200)));
				Assert.Equal(Color.Magenta.ToArgb(), canvas.At(P(0, 0)).ToArgb());
			}
		}

		[Fact]
		public void AnImageStyleSkipsAShapeNarrowerThanAPixel()
		{
			using (Canvas canvas = new Canvas(100, 100))
			{
				// The default canvas shows 20 degrees over 100 pixels, 5 per degree, so this
				// 0.1-degree polygon is 0.5 pixels wide. Record.Exception returns null when
				// nothing is thrown.
				Polygon narrow = new Polygon(new ImageStyle(new Bitmap(4, 4)), P(5, 0), P(5, 0.1), P(-5, 0.1), P(-5, 0));
				Assert.Null(Record.Exception(() => canvas.Paint(narrow)));
			}
		}

		[Fact]
		public void ATextStyleFillsItsBackColorBehindTextOfItsHeight()
		{
			float degree = Projection.Default.ToPointF(P(0, 1)).X;
			TextStyle style = new TextStyle(new Font(FontFamily.GenericSansSerif, 8), new SolidBrush(Color.Black), LabelAlignment.TopLeft, LabelAlignmentPrecision.High);
			style.BackColor = Color.Yellow;
			style.TextHeight = Distance.FromMeters(degree * 2000);
			using (Canvas canvas = new Canvas(100, 100))
			{
				// The style is painted directly with a zero-size rectangle at the origin and
				// TopLeft alignment. The yellow count near the text must equal the count over the
				// whole canvas, so the back colour is filled only around the text.
				style.OnPaint(canvas.Context, "HH", Angle.Empty, new RectangleF(Projection.Default.ToPointF(P(0, 0)), SizeF.Empty));
				int near = canvas.Count(Color.Yellow, P(1, -1), P(-3, 6));
				Assert.True(near > 10);
				Assert.Equal(near, canvas.Count(Color.Yellow, P(10, -10), P(-10, 10)));
			}
		}

		[Fact]
		public void AScaledTextStyleDrawsTextAtAPoint()
		{
			float degree = Projection.Default.ToPointF(P(0, 1)).X;
			ScaledTextStyle style = new ScaledTextStyle(new Font(FontFamily.GenericSansSerif, degree * 2), new SolidBrush(Color.Black), LabelAlignment.TopLeft, LabelAlignmentPrecision.High, 10, 20);
			using (Canvas canvas = new Canvas(100, 100))
			{
				// The style is painted at a point rather than into a rectangle. Black pixels
				// anywhere on the canvas show the text was drawn.
				style.OnPaint(canvas.Context, "HH", Angle.Empty, Projection.Default.ToPointF(P(0, 0)));
				Assert.True(canvas.Count(Color.Black, P(10, -10), P(-10, 10)) > 10);
			}
		}
	}
}
