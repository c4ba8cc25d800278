namespace TorveLin.Properties
{
	/// <summary>
	/// The library's own strings, read from the embedded Resources.resx.
	/// </summary>
	internal static class Resources
	{
		private static global::System.Resources.ResourceManager _ResourceManager;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (_ResourceManager == null)
					_ResourceManager = new global::System.Resources.ResourceManager("TorveLin.Properties.Resources", typeof(Resources).Assembly);
				return _ResourceManager;
			}
		}

		/// <summary>"Trial license expires on {0} ({1} days remaining)".</summary>
		internal static string TrialLicense_ExpirationDate
		{
			get { return ResourceManager.GetString("TrialLicense_ExpirationDate"); }
		}
	}
}
