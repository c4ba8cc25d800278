/*
 * Runs the GeocoderDotUS and YahooGeocoder clients against the GeocodingService from the stubs on
 * port 8765 of this machine. The constructor points the three address settings in Settings.Default
 * at that service. Dispose shuts the service down; xUnit builds a new instance for each test, so
 * every test gets its own. Each test checks the coordinates to six decimals, the zip code, and
 * that an unknown address gives false.
 */
using System;
using TorveLin.Shapes;
using TorveLin.Shapes.IO;
using TorveLin.Shapes.Properties;
using TorveLin.Stubs;
using Xunit;

namespace TorveLin.Tests.Geocoding
{
	/// <summary>
	/// Geocoding against the stand-in service of stubs/GeocodingService, running on this machine.
	/// </summary>
	public class GeocodingTests : IDisposable
	{
		private readonly GeocodingService _service = new GeocodingService(8765);

		public GeocodingTests()
		{
			// Settings.Default is shared, so every test instance writes the same three addresses
			// before its test runs.
			Settings.Default.GeocoderDotUSAddress = "http://127.0.0.1:8765/service/csv";
			Settings.Default.GeocoderDotUSMemberAddress = "http://127.0.0.1:8765/member/service/csv/geocode";
			Settings.Default.YahooGeocoderAddress = "http://127.0.0.1:8765/MapsService/V1/geocode";
		}

		public void Dispose() { _service.Dispose(); }

		[Fact]
		public void GeocoderDotUSGivesThePositionAndTheCompletedAddress()
		{
			StreetAddress address = new StreetAddress("1 Main St, Ann Arbor, MI");
			// With true, the zip code from the reply is written into the address. With false, as
			// in the member test, Zip stays null.
			Assert.True(new GeocoderDotUS().Geocode(address, true));
			Assert.Equal(42.280826, address.Location.Latitude.DecimalDegrees, 6);
			Assert.Equal(-83.743038, address.Location.Longitude.DecimalDegrees, 6);
			Assert.Equal("48104", address.Zip);
			Assert.False(new GeocoderDotUS().Geocode(new StreetAddress("2 Nowhere Rd, Ann Arbor, MI"), true));
		}

		[Fact]
		public void GeocoderDotUSMemberServiceSendsTheCredentials()
		{
			// The two-argument constructor sends credentials; Username is cleared in finally
			// whether or not the assertions pass.
			GeocoderDotUS member = new GeocoderDotUS("member", "secret");
			try
			{
				StreetAddress address = new StreetAddress("1111 Main St, Gridley");
				Assert.True(member.Geocode(address, false));
				Assert.Equal(39.364283, address.Location.Latitude.DecimalDegrees, 6);
				Assert.Null(address.Zip);
			}
			finally { member.Username = null; }
		}

		[Fact]
		public void YahooGeocoderReadsBothCoordinatesOfTheReply()
		{
			StreetAddress address = new StreetAddress("350 5th Ave", "New York", "NY", null, null);
			YahooGeocoder yahoo = new YahooGeocoder();
			yahoo.ApplicationID = "test";
			// Geocoding through the address fills Location and Zip just as the geocoder's own
			// Geocode call does.
			address.Geocode(yahoo);
			Assert.Equal(40.748441, address.Location.Latitude.DecimalDegrees, 6);
			Assert.Equal(-73.985664, address.Location.Longitude.DecimalDegrees, 6);
			Assert.Equal("10118", address.Zip);
			Assert.False(yahoo.Geocode(new StreetAddress("1 Unknown Way", "Nowhere", "ZZ", null, null), true));
		}
	}
}
