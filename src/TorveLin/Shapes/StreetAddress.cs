using System;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes
{
	#region Class StreetAddress
	/// <summary>
	/// Provides a method to store a street address. The address can be geocoded on demand.
	/// </summary>
	/// <example>
	/// <code lang="CS">
	/// using System;
	/// using TorveLin;
	/// using TorveLin.Shapes;
	/// 
	/// namespace Examples
	/// {
	///		public class StreetAddressExample
	///		{
	///			public static void Main(string[] args)
	///			{
	///				StreetAddress myAddress = new StreetAddress("100 Example Ave.", "Sampleton", "ST", "00000", "US");
	///				Console.WriteLine(myAddress.ToString());
	///			}
	///		}
	/// }
	/// </code>
	/// <code lang="VB">
	/// Imports System
	/// Imports TorveLin
	/// Imports TorveLin.Shapes
	/// 
	/// Namespace Examples
	/// 	Public Class StreetAddressExample
	/// 		Public Shared Sub Main(ByVal args As String())
	/// 			Dim myAddress As New StreetAddress("100 Example Ave.", "Sampleton", "ST", "00000", "US")
	/// 			Console.WriteLine(myAddress.ToString())
	/// 		End Sub
	/// 	End Class
	/// End Namespace
	/// </code>
	/// </example>
	public class StreetAddress : LabeledMarker
	{
		private string _Address;
		private string _City;
		private string _State;
		private string _Zip;
		private string _Country;

		private static Distance _DefaultRadius = Distance.FromMeters(50);
		/// <summary>
		/// Gets or sets the apparant drawn Radius for new street addresses.
		/// </summary>
		public static Distance DefaultRadius
		{
			get { return StreetAddress._DefaultRadius; }
			set
			{
				if (value.Value <= 0)
					throw new ArgumentOutOfRangeException("DefaultRadius", "The default radius of a street address must be greater than zero.");

				StreetAddress._DefaultRadius = value;
			}
		}


		#region .ctor
		/// <overloads>Initializes a new instance of the <see cref="StreetAddress"/> class.</overloads>
		/// <summary>Initializes a street address using the default empty constructor.</summary>
		public StreetAddress() : base( Position.Invalid, _DefaultRadius)
		{
		}


		/// <summary>Initializes a new instance of the <see cref="StreetAddress"/> class with a complete address.</summary>
		/// <param name="completeAddress">a fully qualified address</param>
		public StreetAddress(string completeAddress)
			: base(Position.Invalid, _DefaultRadius)
		{
			if (completeAddress.IndexOf(",") != -1)
			{
				string[] parts = completeAddress.Split(new char[] { ',' });
				if (parts.Length > 0)
					this._Address = parts[0].Trim();
				if (parts.Length > 1)
					this._City = parts[1].Trim();
				if (parts.Length > 2)
					this._State = parts[2].Trim();
				if (parts.Length > 3)
					this._Zip = parts[3].Trim();
			}
			else
			{
				this._Address = completeAddress;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="StreetAddress"/> class.
		/// </summary>
		/// <param name="address">The address.</param>
		/// <param name="city">The city.</param>
		/// <param name="state">The state.</param>
		/// <param name="zip">The zip.</param>
		/// <param name="country">The country.</param>
		public StreetAddress(string address, string city, string state, string zip, string country)
			:this(Position.Invalid, address, city, state, zip, country)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="StreetAddress"/> class.</summary>
		/// <param name="location">Location.</param>
		/// <param name="address">The address.</param>
		/// <param name="city">The city.</param>
		/// <param name="state">The state.</param>
		/// <param name="zip">The zip.</param>
		/// <param name="country">The country.</param>
		public StreetAddress(Position location, string address, string city, string state, string zip, string country)
			:base(location, _DefaultRadius)
		{
			this._Address = address;
			this._City = city;
			this._State = state;
			this._Zip = zip;
			this._Country = country;
		}
		#endregion

		#region Events
		/// <summary>Occurs when [address changed].</summary>
		public event EventHandler AddressChanged;
		/// <summary>Called when [address changed].</summary>
		protected virtual void OnAddressChanged()
		{
			if (AddressChanged != null)
				AddressChanged(this, EventArgs.Empty);
		}

		/// <summary>Occurs when [city changed].</summary>
		public event EventHandler CityChanged;
		/// <summary>Called when [city changed].</summary>
		protected virtual void OnCityChanged()
		{
			if (CityChanged != null)
				CityChanged(this, EventArgs.Empty);
		}

		/// <summary>Occurs when [state changed].</summary>
		public event EventHandler StateChanged;
		/// <summary>Called when [state changed].</summary>
		protected virtual void OnStateChanged()
		{
			if (StateChanged != null)
				StateChanged(this, EventArgs.Empty);
		}

		/// <summary>Occurs when [zip changed].</summary>
		public event EventHandler ZipChanged;
		/// <summary>Called when [zip changed].</summary>
		protected virtual void OnZipChanged()
		{
			if (ZipChanged != null)
				ZipChanged(this, EventArgs.Empty);
		}

		/// <summary>Occurs when [country changed].</summary>
		public event EventHandler CountryChanged;
		/// <summary>Called when [country changed].</summary>
		protected virtual void OnCountryChanged()
		{
			if (CountryChanged != null)
				CountryChanged(this, EventArgs.Empty);
		}
		#endregion

		#region Properties
		/// <summary>Gets or sets the address.</summary>
		/// <value>The address.</value>
		public string Address
		{
			get { return this._Address; }
			set
			{
				if (this._Address != null && this._Address.Equals(value))
					return;

				this._Address = value;
				this.OnAddressChanged();
			}
		}

		/// <summary>Gets or sets the city.</summary>
		/// <value>The city.</value>
		public string City
		{
			get { return this._City; }
			set
			{
				if (this._City != null && this._City.Equals(value))
					return;

				this._City = value;
				this.OnCityChanged();
			}
		}

		/// <summary>Gets or sets the state.</summary>
		/// <value>The state.</value>
		public string State
		{
			get { return this._State; }
			set
			{
				if (this._State != null && this._State.Equals(value))
					return;

				this._State = value;
				this.OnStateChanged();
			}
		}

		/// <summary>Gets or sets the zip.</summary>
		/// <value>The zip.</value>
		public string Zip
		{
			get { return this._Zip; }
			set
			{
				if (this._Zip != null && this._Zip.Equals(value))
					return;

				this._Zip = value;
				this.OnZipChanged();
			}
		}

		/// <summary>Gets or sets the country.</summary>
		/// <value>The country.</value>
		public string Country
		{
			get { return this._Country; }
			set
			{
				if (this._Country != null && this._Country.Equals(value))
					return;

				this._Country = value;
				this.OnCountryChanged();
			}
		}
		/// <summary>Gets the ZOrder as 2000.</summary>
		/// <value></value>
		public override int ZOrder
		{
			get { return 2000; }
		}
		#endregion

		#region Operations
		#region Geocode
		/// <summary>
		/// Geocodes this street address object.
		/// </summary>
		public void Geocode()
		{
			GeocodingProvider.Default.Geocode(this);
		}
		/// <summary>
		/// Geocodes this street address object using the default provider.
		/// </summary>
		/// <param name="isAddressOverwritten">Whether the address may be overwritten by the geocoding process.</param>
		public void Geocode(bool isAddressOverwritten)
		{
			GeocodingProvider.Default.Geocode(this, isAddressOverwritten);
		}
		/// <summary>
		/// Geocodes this street address object using the specified provider.
		/// </summary>
		/// <param name="provider">The geocoding provider to use.</param>
		public void Geocode(GeocodingProvider provider)
		{
			provider.Geocode(this, true);
		}
		/// <summary>
		/// Geocodes this street address object using the specified provider.
		/// </summary>
		/// <param name="provider">The geocoding provider to use.</param>
		/// <param name="isAddressOverwritten">Whether the address may be overwritten by the geocoding process.</param>
		public void Geocode(GeocodingProvider provider, bool isAddressOverwritten)
		{
			provider.Geocode(this, isAddressOverwritten);
		}
		#endregion
		#endregion

		#region Overrides Object
		/// <summary>
		/// Returns a <see cref="string"/> representing this street address.  Or if the address is not defined,
		/// returns a string representing a labeled marker.
		/// </summary>
		/// <returns>A string representing this street address.</returns>
		public override string ToString()
		{
			string value = null;

			if (!String.IsNullOrEmpty(this._Address))
				value = this._Address;

			if (!String.IsNullOrEmpty(this._City))
			{
				if (value != null)
					value += ", ";

				value += this._City;
				if (!String.IsNullOrEmpty(this._State))
					value += ", " + this._State;
				if (!String.IsNullOrEmpty(this._Zip))
					value += "  " + this._Zip;
			}
			if (!String.IsNullOrEmpty(value))
				return value;

			return base.ToString();
		}

		#endregion

		#region Static Operations
		#region FromLocation
		/// <summary>
		/// Geocodes the address by the location specified.
		/// </summary>
		/// <param name="location">Location to reverse geocode.</param>
		/// <returns>A StreetAddress object that contains the current address of the location.</returns>
		public static StreetAddress FromLocation(Position location)
		{
			return GeocodingProvider.Default.ReverseGeocode(location);
		}
		#endregion

		#region FromString
		/// <summary>
		/// Geocodes the address specified by the string.
		/// </summary>
		/// <param name="address">Address to geocode</param>
		/// <returns>A StreetAddress object with the position/location of the specified address.</returns>
		public static StreetAddress FromString(string address)
		{
			StreetAddress streetAddress = new StreetAddress();
			streetAddress.Address = address;
			GeocodingProvider.Default.Geocode(streetAddress);
			return streetAddress;
		} 
		#endregion
		#endregion
	}
	#endregion
}
