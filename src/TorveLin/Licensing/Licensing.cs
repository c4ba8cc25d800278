/*
 * Declares two attributes allowed only on assemblies: one stores a beta expiration date built from
 * year, month and day, the other an integer product ID, each readable through a get-only property.
 */
using System;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace TorveLin.Licensing {
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class PrireLinBetaExpirationDateAttribute : Attribute {
		private DateTime pExpirationDate;
		/// <summary>
		/// The DateTime constructor throws ArgumentOutOfRangeException for an impossible date, such
		/// as month 13 or day 30 in February.
		/// </summary>
		public PrireLinBetaExpirationDateAttribute(int year, byte month, byte day) { pExpirationDate = new DateTime(year, month, day); }
		public DateTime ExpirationDate { get { return pExpirationDate; } }
	}
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class PrireLinProductAttribute : Attribute {
		private int pProductID;
		public PrireLinProductAttribute(int productID) { pProductID = productID; }
		public int ProductID { get { return pProductID; } }
	}
}
