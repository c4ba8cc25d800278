namespace TorveLin.IO.Serial
{
	/// <summary>
	/// A serial (COM) port; the value of each member is its port number.
	/// </summary>
	public enum CommunicationPort
	{
		/// <summary>The port is not known.</summary>
		Unknown = -1,
		/// <summary>COM0.</summary>
		Com0 = 0,
		/// <summary>COM1.</summary>
		Com1 = 1,
		/// <summary>COM2.</summary>
		Com2 = 2,
		/// <summary>COM3.</summary>
		Com3 = 3,
		/// <summary>COM4.</summary>
		Com4 = 4,
		/// <summary>COM5.</summary>
		Com5 = 5,
		/// <summary>COM6.</summary>
		Com6 = 6,
		/// <summary>COM7.</summary>
		Com7 = 7,
		/// <summary>COM8.</summary>
		Com8 = 8,
		/// <summary>COM9.</summary>
		Com9 = 9,
		/// <summary>COM10.</summary>
		Com10 = 10,
		/// <summary>COM11.</summary>
		Com11 = 11,
		/// <summary>COM12.</summary>
		Com12 = 12,
		/// <summary>COM13.</summary>
		Com13 = 13,
		/// <summary>COM14.</summary>
		Com14 = 14,
		/// <summary>COM15.</summary>
		Com15 = 15,
		/// <summary>COM16.</summary>
		Com16 = 16,
		/// <summary>COM17.</summary>
		Com17 = 17,
		/// <summary>COM18.</summary>
		Com18 = 18,
		/// <summary>COM19.</summary>
		Com19 = 19,
		/// <summary>COM20.</summary>
		Com20 = 20,
		/// <summary>COM21.</summary>
		Com21 = 21,
		/// <summary>COM22.</summary>
		Com22 = 22,
		/// <summary>COM23.</summary>
		Com23 = 23,
		/// <summary>COM24.</summary>
		Com24 = 24,
		/// <summary>COM25.</summary>
		Com25 = 25,
		/// <summary>COM26.</summary>
		Com26 = 26,
		/// <summary>COM27.</summary>
		Com27 = 27,
		/// <summary>COM28.</summary>
		Com28 = 28,
		/// <summary>COM29.</summary>
		Com29 = 29,
		/// <summary>COM30.</summary>
		Com30 = 30
	}
}
