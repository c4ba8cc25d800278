using System.IO;

namespace TorveLin
{
	/// <summary>Provides a summary of the object's state and data.</summary>
	public interface IObjectSummary
	{
		/// <summary>Writes the object's summary out to the specified text writer.</summary>
		void Summarize(TextWriter writer);
	}
}
