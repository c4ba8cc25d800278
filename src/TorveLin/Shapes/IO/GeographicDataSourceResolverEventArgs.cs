/*
 * Carries a file path to Resolve event handlers and holds the data source one of them resolves,
 * which starts out null and can later be replaced but not cleared.
 */
namespace TorveLin.Shapes.IO
{
	using System;



	/// <summary>Provides context for the <see cref="E:GeographicDataSource.Resolve">Resolve</see> event
	/// handler.</summary>
	public class GeographicDataSourceResolverEventArgs : EventArgs
	{
		private string _FilePath;
		private GeographicDataSource _Result;

		public GeographicDataSourceResolverEventArgs(string filePath)
		{
			_FilePath = filePath;
		}

		public string FilePath
		{
			get
			{
				return _FilePath;
			}
		}

		public GeographicDataSource Result
		{
			get
			{
				return _Result;
			}
			set
			{
				// Rejecting null stops a later subscriber that cannot resolve the path from
				// erasing a result an earlier subscriber already set.
				if (value == null)
				{
					throw new ArgumentNullException("Result", "The Result property of a GeographicDataSourceResolverEventArgs object should not be set to null.  If the event cannot resolve the file name, leave the property alone in case other subscribers have already resolved the type.");
				}

				_Result = value;
			}
		}
	}
}
