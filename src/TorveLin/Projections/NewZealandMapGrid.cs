/*
 * Converts between longitude and latitude and the New Zealand Map Grid with three fixed polynomial
 * tables. Going forward, Δφ in the scaled units is first turned into Δψ through table A. The
 * complex value ζ = Δψ + i·Δλ is then mapped through the complex series z = Σ Bn ζ^n, and x is
 * taken from Im z and y from Re z. The inverse runs six Newton-type updates to solve that series
 * for ζ. It then converts Re ζ back to Δφ through table C, and Im ζ is returned as λ. Default is a
 * shared instance built with the parameterless constructor.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// New Zealand Map Grid (EPSG method 9811): a complex polynomial on the International 1924 ellipsoid.
	/// </summary>
	public sealed class NewZealandMapGrid : Projection
	{
		/// <summary>
		/// A turns Δφ into Δψ as Σ A[i]·Δφ^(i+1). Its powers start at the first, not the zeroth.
		/// </summary>
		private static readonly double[] A = { 0.6399175073, -0.1358797613, 0.063294409, -0.02526853, 0.0117879, -0.0055161, 0.0026906, -0.001333, 0.00067, -0.00034 };
		/// <summary>
		/// BRe and BIm are the real and imaginary parts of six complex coefficients, B1 to B6.
		/// </summary>
		private static readonly double[] BRe = { 0.7557853228, 0.249204646, -0.001541739, -0.10162907, -0.26623489, -0.6870983 };
		private static readonly double[] BIm = { 0, 0.003371507, 0.041058560, 0.01727609, -0.36249218, -1.1651967 };
		/// <summary>
		/// C turns Δψ back into Δφ as Σ C[i]·Δψ^(i+1).
		/// </summary>
		private static readonly double[] C = { 1.5627014243, 0.5185406398, -0.03333098, -0.1052906, -0.0368594, 0.007317, 0.01220, 0.00394, -0.0013 };
		// Δφ is counted in units of 10^5 arc-seconds
		private const double Unit = Math.PI / 180 * 1e5 / 3600;

		/// <summary>The grid with its published origin (41°S, 173°E, 2 510 000 mE, 6 023 150 mN).</summary>
		public static readonly NewZealandMapGrid Default = new NewZealandMapGrid();

		public NewZealandMapGrid()
			: this(new Latitude(-41), new Longitude(173), new Distance(2510000, DistanceUnit.Meters), new Distance(6023150, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)) { }

		public NewZealandMapGrid(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("New Zealand Map Grid");
		}

		private PointD ProjectAll(PointD lp)
		{
			// For example, a Δφ of 1° = 3600″ becomes 0.036 units. The running power p is updated
			// before each term.
			double dphi = (lp.Phi - phi0) / Unit, p = 1, psi = 0;
			for (int i = 0; i < A.Length; i++)
				psi += A[i] * (p *= dphi);
			// z = Σ Bn ζ^n with ζ = Δψ + iΔλ
			double zre = 0, zim = 0, pre = 1, pim = 0;
			// Each pass multiplies the running power by ζ before it is used, so BRe[0] and BIm[0]
			// weight ζ¹.
			for (int n = 0; n < BRe.Length; n++) {
				double t = pre * psi - pim * lp.Lam;
				pim = pre * lp.Lam + pim * psi;
				pre = t;
				zre += BRe[n] * pre - BIm[n] * pim;
				zim += BRe[n] * pim + BIm[n] * pre;
			}
			// The easting comes from the imaginary part of z and the northing from the real part.
			return new PointD(zim, zre);
		}

		private PointD DeprojectAll(PointD xy)
		{
			// z = y + i·x reverses the forward swap.
			double zre = xy.Y, zim = xy.X;
			// ζ0 = z / B1, then ζ = (z + Σ (n−1) Bn ζ^n) / Σ n Bn ζ^(n−1)
			double sre = zre / BRe[0], sim = zim / BRe[0];
			// A fixed six updates are made, with no convergence test.
			for (int it = 0; it < 6; it++) {
				double nre = zre, nim = zim, dre = 0, dim = 0, pre = 1, pim = 0;
				for (int n = 0; n < BRe.Length; n++) {
					// pre/pim holds ζ^n (n counted from 0) before the update
					dre += (n + 1) * (BRe[n] * pre - BIm[n] * pim);
					dim += (n + 1) * (BRe[n] * pim + BIm[n] * pre);
					double t = pre * sre - pim * sim;
					pim = pre * sim + pim * sre;
					pre = t;
					nre += n * (BRe[n] * pre - BIm[n] * pim);
					nim += n * (BRe[n] * pim + BIm[n] * pre);
				}
				// Complex division of the numerator by the derivative sum, done by multiplying by
				// the conjugate.
				double dd = dre * dre + dim * dim;
				sre = (nre * dre + nim * dim) / dd;
				sim = (nim * dre - nre * dim) / dd;
			}
			// Re ζ is Δψ, from which Δφ is rebuilt with table C, and Im ζ is returned directly as
			// λ.
			double p = 1, dphi = 0;
			for (int i = 0; i < C.Length; i++)
				dphi += C[i] * (p *= sre);
			return new PointD(sim, phi0 + dphi * Unit);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.LocalAreaDistribution; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Conformal; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Undefined; }
		}
	}
}
