using System;

namespace TorveLin.Geodesy
{
	/// <summary>
	/// Marks a class whose public static fields hold predefined EPSG entries, so that the
	/// FromEPSGNumber lookups search it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class IsEpsgTypeAttribute : Attribute
	{
		private readonly bool _IsEpsgType;

		public IsEpsgTypeAttribute(bool isEpsgType)
		{
			_IsEpsgType = isEpsgType;
		}

		/// <summary>Whether the class holds EPSG entries.</summary>
		public bool IsEpsgType
		{
			get { return _IsEpsgType; }
		}
	}
}
