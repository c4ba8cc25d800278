/*
 * Paints one of each vehicle type on a 300 by 300 canvas covering a 0.006-degree square. It then
 * checks that each vehicle is movable, carries its own shared style, and leaves grey 128,128,128
 * at its location.
 */
using System.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;
using TorveLin.Shapes;
using TorveLin.Shapes.Common;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class VehiclesJobTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Fact]
		public void VehiclesAreMovableAndPaintTheirStylesIcons()
		{
			// The positions lie on a 0.002-degree grid, which is 100 pixels at 300 pixels per
			// 0.006 degrees, so a pixel read at one vehicle does not fall on a neighbour's icon.
			Vehicle[] vehicles = { new Car(P(0.001, 0.001)), new Bus(P(0.001, 0.003)), new Taxi(P(0.001, 0.005)),
				new Truck(P(0.003, 0.001)), new DumpTruck(P(0.003, 0.003)), new Helicopter(P(0.003, 0.005)), new Railcar(P(0.005, 0.003)) };
			// Kept parallel to vehicles: styles[i] is the style expected of vehicles[i].
			Style[] styles = { Styles.Car, Styles.Bus, Styles.Taxi, Styles.Truck, Styles.DumpTruck, Styles.Helicopter, Styles.Railcar };
			using (Canvas canvas = new Canvas(Projection.Default, new GeographicRectangle(0, 0.006, 0.006, 0), 300, 300))
			{
				canvas.Paint(new Layer(vehicles));
				for (int i = 0; i < vehicles.Length; i++)
				{
					Assert.True(vehicles[i].IsMovable);
					Assert.Same(styles[i], vehicles[i].Style);
					// the (placeholder) icon is drawn at the vehicle
					Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), canvas.At(vehicles[i].Location).ToArgb());
				}
			}
		}
	}
}
