using System;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace TorveLin.Licensing {
	public sealed class BetaLicense : PrireLinLicense {
		internal BetaLicense(LicenseContext context, Type type, object instance) : base(context, type, instance, null) {}
		public override string LicenseKey { get { return "(Not applicable)"; } }
		public override string ToString() { return "Beta period expires on " + LicenseExpirationDate.ToLongDateString() + " (" +(int)LicenseTimeRemaining.TotalDays + " days remaining)"; }
	}
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class PrireLinBetaExpirationDateAttribute : Attribute {
		private DateTime pExpirationDate;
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
