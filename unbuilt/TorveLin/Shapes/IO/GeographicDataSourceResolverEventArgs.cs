using System;

namespace TorveLin.Shapes.IO {
	/// <summary>
	/// Settable by subscribers, as they chose the GeographicDataSource type that should be used to stream in the requested file.
	/// </summary>
	public class GeographicDataSourceResolverEventArgs : EventArgs {
		string _FilePath;
		GeographicDataSource _Result;

		public GeographicDataSourceResolverEventArgs(string filePath) {
			this._FilePath = filePath;
		}

		/// <summary>
		/// The path on disk to the data for streaming in via GeographicDataSource.
		/// </summary>
		public string FilePath {
			get { return this._FilePath; }
		}

		/// <summary>
		/// Use this as a return value for the GeographicDataSourceResolver event.
		/// </summary>
		public GeographicDataSource Result {
			get { return this._Result; }
			set {
				if(value == null)
					throw new ArgumentNullException("Result", "The Result property of a GeographicDataSourceResolverEventArgs object should not be set to null.  If the event cannot resolve the file name, leave the property alone in case other subscribers have already resolved the type.");
				this._Result = value;
			}
		}
	}
}
