namespace TorveLin.Properties
{
	/// <summary>
	/// Reads each image of a resource class from the PNG embedded as {prefix}{name}.png (the plain placeholder images).
	/// </summary>
	internal sealed class EmbeddedImageResourceManager : global::System.Resources.ResourceManager
	{
		private readonly string _prefix;

		internal EmbeddedImageResourceManager(string prefix) { _prefix = prefix; }

		public override object GetObject(string name, global::System.Globalization.CultureInfo culture)
		{
			global::System.IO.Stream stream = typeof(EmbeddedImageResourceManager).Assembly.GetManifestResourceStream(_prefix + name + ".png");
			return stream == null ? null : new global::System.Drawing.Bitmap(stream);
		}
	}
}
