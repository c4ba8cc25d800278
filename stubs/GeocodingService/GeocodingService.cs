// Stand-in for the outside web geocoding services that GeocoderDotUS and YahooGeocoder call (they can't be
// reached here). It answers on this machine, from the small table of addresses in addresses.csv:
//   GET /service/csv?address=<street>[,<city>][,<state>][,<zip>]         -> "lat,long,address,city,state,zip"
//   GET /member/service/csv/geocode?address=...  (HTTP Basic credentials) -> the same line
//   GET /MapsService/V1/geocode?appid=<id>&street=..&city=..&state=..    -> XML ResultSet/Result
// An address that is not in the table is answered with 404 Not Found.
// Start: mono GeocodingService.exe [port]   (default port 8765, address 127.0.0.1)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace TorveLin.Stubs
{
	public sealed class GeocodingService : IDisposable
	{
		private readonly HttpListener _listener = new HttpListener();
		private readonly List<string[]> _addresses = new List<string[]>();

		public GeocodingService(int port)
		{
			using (StreamReader reader = new StreamReader(typeof(GeocodingService).Assembly.GetManifestResourceStream("addresses.csv")))
			{
				reader.ReadLine();
				string line;
				while ((line = reader.ReadLine()) != null)
					if (line.Trim().Length > 0)
						_addresses.Add(line.Split(','));
			}
			_listener.Prefixes.Add("http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/");
			_listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8765;
			using (new GeocodingService(port))
			{
				Console.WriteLine("Geocoding stand-in listening on http://127.0.0.1:" + port + "/ (Ctrl+C stops it)");
				Thread.Sleep(Timeout.Infinite);
			}
		}

		public void Dispose() { _listener.Close(); }

		private void Serve()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try { context = _listener.GetContext(); }
				catch (HttpListenerException) { return; }
				catch (ObjectDisposedException) { return; }
				try { Answer(context); }
				catch (Exception error) { Reply(context.Response, 500, "text/plain", error.Message); }
			}
		}

		private void Answer(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			string path = request.Url.AbsolutePath;
			// Only the presence of an Authorization header is checked here, so any credentials,
			// even wrong ones, get through; the real member service checks them against an
			// account.
			if (path == "/member/service/csv/geocode" && request.Headers["Authorization"] == null)
			{
				context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"geocoder\"");
				Reply(context.Response, 401, "text/plain", "Authorization required");
				return;
			}
			string[] found;
			if (path == "/service/csv" || path == "/member/service/csv/geocode")
			{
				// the parts are joined by literal commas, each part URL-encoded
				string query = request.Url.Query.TrimStart('?');
				string encoded = query.StartsWith("address=", StringComparison.Ordinal) ? query.Substring(8) : string.Empty;
				string[] parts = encoded.Split(',');
				for (int index = 0; index < parts.Length; index++)
					parts[index] = HttpUtility.UrlDecode(parts[index]);
				found = Find(parts);
				if (found == null) { Reply(context.Response, 404, "text/plain", "Address not found"); return; }
				Reply(context.Response, 200, "text/plain", string.Join(",", found, 0, 6) + "\n");
			}
			else if (path == "/MapsService/V1/geocode")
			{
				found = Find(new string[] { request.QueryString["street"], request.QueryString["city"], request.QueryString["state"] });
				// Any non-empty appid is accepted here, while the real service requires a
				// registered application ID.
				if (found == null || string.IsNullOrEmpty(request.QueryString["appid"])) { Reply(context.Response, 404, "text/xml", "<Error/>"); return; }
				StringBuilder xml = new StringBuilder();
				using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
				{
					writer.WriteStartElement("ResultSet");
					writer.WriteStartElement("Result");
					string[] names = { "Latitude", "Longitude", "Address", "City", "State", "Zip", "Country" };
					for (int index = 0; index < names.Length; index++)
						writer.WriteElementString(names[index], found[index]);
					writer.WriteEndElement();
					writer.WriteEndElement();
				}
				Reply(context.Response, 200, "text/xml", xml.ToString());
			}
			else
				Reply(context.Response, 404, "text/plain", "Unknown service");
		}

		/// <summary>The table row whose street matches the first part and whose city, state and zip match the parts given.</summary>
		private string[] Find(string[] parts)
		{
			foreach (string[] row in _addresses)
			{
				if (!Same(parts[0], row[2]))
					continue;
				bool matches = true;
				for (int index = 1; index < parts.Length; index++)
					if (!string.IsNullOrEmpty(parts[index]) && !Same(parts[index], row[3]) && !Same(parts[index], row[4]) && !Same(parts[index], row[5]))
						matches = false;
				if (matches)
					return row;
			}
			return null;
		}

		private static bool Same(string a, string b)
		{
			return a != null && string.Equals(a.Trim().Replace(".", ""), b, StringComparison.OrdinalIgnoreCase);
		}

		private static void Reply(HttpListenerResponse response, int status, string contentType, string body)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			response.StatusCode = status;
			response.ContentType = contentType;
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.Close();
		}
	}
}
