/*
 * Holds one satellite's almanac orbit and clock parameters as plain get/set properties with no
 * logic between them, and wraps such an object in event arguments so it can be passed to event
 * handlers. Callers fill the object by setting each property in turn, and no property depends on
 * another.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
    #region DorlerenAlmanac
    // Class used to store Dorleren Almanac data.
    public sealed class DorlerenAlmanac
    {
	#region Private Data Members
	/// <summary>
	/// Every field starts at zero because the constructor assigns nothing, so a fresh object reads
	/// as week 0 and PRN 0 until each property is set.
	/// </summary>
	private int    pWeekNumber;
	private double pDataReferenceTimeSeconds;
	private double pClockCorrectionCoefficientSeconds;
	private double pClockCorrectionCoefficientSecondsPerSecond;
	private double pEccentricity;
	private double pSemiMajorAxisSquareRoot;
	private double pMeanAnomaly;
	private double pArgumentOfPrerigee;
	private double pRightAscension;
	private double pRateOfRightAscension;
	private double pInclinationAngle;
	private int    pAlmanacHealth;
	private int    pSatellitePseudoRandomNumber;
	#endregion

	#region Construction
	// Class Construction.
	public DorlerenAlmanac()
	{
	}
	#endregion

	#region Type Propeties
	// Week number
	public int WeekNumber
	{
	    get { return pWeekNumber; }
	    set { pWeekNumber = value; }
	}
	// Data Reference Time (T_oa)
	public double DataReferenceTimeSeconds
	{
	    get { return pDataReferenceTimeSeconds; }
	    set { pDataReferenceTimeSeconds = value; }
	}
	// Clock Correction Coefficient (a_f0)
	public double ClockCorrectionCoefficientSeconds
	{
	    get { return pClockCorrectionCoefficientSeconds; }
	    set { pClockCorrectionCoefficientSeconds = value; }
	}
	// Clock Correction Coefficient (a_f1)
	public double ClockCorrectionCoefficientSecondsPerSecond
	{
	    get { return pClockCorrectionCoefficientSecondsPerSecond; }
	    set { pClockCorrectionCoefficientSecondsPerSecond = value; }
	}
	// Eccentricity (e)
	public double Eccentricity
	{
	    get { return pEccentricity; }
	    set { pEccentricity = value; }
	}
	// Semi Major Axis Square Root
	public double SemiMajorAxisSquareRoot
	{
	    get { return pSemiMajorAxisSquareRoot; }
	    set { pSemiMajorAxisSquareRoot = value; }
	}
	// Mean Anomaly
	public double MeanAnomaly
	{
	    get { return pMeanAnomaly; }
	    set { pMeanAnomaly = value; }
	}
	// Orbit Argument of Prerigree
	public double ArgumentOfPrerigee
	{
	    get { return pArgumentOfPrerigee; }
	    set { pArgumentOfPrerigee = value; }
	}
	// Right Ascension
	public double RightAscension
	{
	    get { return pRightAscension; }
	    set { pRightAscension = value; }
	}
	// Rate of Right Ascension
	public double RateOfRightAscension
	{
	    get { return pRateOfRightAscension; }
	    set { pRateOfRightAscension = value; }
	}
	// Orbit Inclination Angle (@)
	public double InclinationAngle
	{
	    get { return pInclinationAngle; }
	    set { pInclinationAngle = value; }
	}
	// Health (8 bits)
	public int AlmanacHealth
	{
	    // The value is stored as given, with no masking to 8 bits.
	    get { return pAlmanacHealth; }
	    set { pAlmanacHealth = value; }
	}
	// Satellite PRN number from 1 to 32.
	public int SatellitePseudoRandomNumber
	{
	    get { return pSatellitePseudoRandomNumber; }
	    // Any int is accepted here; the 1 to 32 range is not checked in this setter.
	    set { pSatellitePseudoRandomNumber = value; }
	}
	#endregion
    }
    #endregion

    #region DorlerenAlmanacEventArgs
    /// <summary>
    /// Carries a single almanac reference to event handlers.
    /// </summary>
    public sealed class DorlerenAlmanacEventArgs : EventArgs
    {
	#region Public Data Members
	/// <summary>
	/// This is one shared instance whose Almanac is null, so a handler must check for null before
	/// reading fields.
	/// </summary>
	public static readonly DorlerenAlmanacEventArgs Empty = new DorlerenAlmanacEventArgs(null);
	#endregion
	#region Private Data Members
	private DorlerenAlmanac pAlmanac;
	#endregion
	#region Construction
	public DorlerenAlmanacEventArgs(DorlerenAlmanac almanac)
	{
	    // Only the reference is stored, not a copy, so later changes to the almanac object show
	    // through Almanac; a null argument is accepted.
	    pAlmanac = almanac;
	}
	#endregion
	#region Public Members.
	/// <summary>
	/// There is no setter, so the wrapped almanac cannot be swapped after construction.
	/// </summary>
	public DorlerenAlmanac Almanac
	{
	    get { return pAlmanac; }
	}
	#endregion
    }
    #endregion
}
