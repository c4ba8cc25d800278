/*
 * Converts between latitude and longitude and Robinson coordinates using two fixed tables. Each
 * table has 19 entries, for 0° to 90° in 5° steps, and Interpolate reads them at any latitude. The
 * forward direction scales the parallel length by 0.8487·λ and the distance from the equator by
 * 1.3523, with the sign of the latitude. The inverse solves Pdfe(φ) = |y|/1.3523 by Newton steps
 * with a numeric derivative, then divides x by the parallel length.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Robinson projection of the sphere: Robinson's table of parallel lengths and distances from the equator at 5°
	/// steps (Snyder table 23), interpolated with Stirling's formula to second differences.
	/// </summary>
	public sealed class Robinson : Projection
	{
		/// <summary>
		/// Entry i belongs to latitude 5i°, so index 18 is the pole.
		/// </summary>
		private static readonly double[] Plen = { 1.0000, 0.9986, 0.9954, 0.9900, 0.9822, 0.9730, 0.9600, 0.9427, 0.9216, 0.8962, 0.8679, 0.8350, 0.7986, 0.7597, 0.7186, 0.6732, 0.6213, 0.5722, 0.5322 };
		private static readonly double[] Pdfe = { 0.0000, 0.0620, 0.1240, 0.1860, 0.2480, 0.3100, 0.3720, 0.4340, 0.4958, 0.5571, 0.6176, 0.6769, 0.7346, 0.7903, 0.8435, 0.8936, 0.9394, 0.9761, 1.0000 };
		private const double Step = 5 * Math.PI / 180;

		public Robinson()
			: this(Longitude.Empty, Distance.Empty, Distance.Empty) { }

		public Robinson(Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLongitude, falseEasting, falseNorthing, 1, 0, Ellipsoid.NormalSphere) { }

		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Robinson");
		}

		private static double Interpolate(double[] table, double phi)
		{
			// t is the fractional table index of |φ|, capped at the pole, so both hemispheres
			// share the table.
			double t = Math.Min(Math.Abs(phi), HALFPI) / Step;
			// The nearest entry is kept within 1..17 so that entries i−1 and i+1 exist, which lets
			// p reach ±1 at the ends. For φ = 12°, t = 2.4, i = 2 and p = 0.4, and Pdfe gives
			// 0.1240 + 0.4·0.124/2 + 0 = 0.1488. At φ = 0, i = 1 and p = −1, which gives exactly
			// 0.
			int i = Math.Max(1, Math.Min(17, (int)Math.Round(t)));
			double p = t - i;
			return table[i] + p * (table[i + 1] - table[i - 1]) / 2 + p * p * (table[i + 1] - 2 * table[i] + table[i - 1]) / 2;
		}

		private PointD ProjectAll(PointD lp)
		{
			// Interpolate ignores the sign of φ, so Math.Sign restores the hemisphere; y is 0 on
			// the equator.
			return new PointD(0.8487 * Interpolate(Plen, lp.Phi) * lp.Lam, 1.3523 * Math.Sign(lp.Phi) * Interpolate(Pdfe, lp.Phi));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// target is capped at 1, the table's pole value, and the linear guess φ = target·π/2
			// starts the search.
			double target = Math.Min(Math.Abs(xy.Y) / 1.3523, 1), phi = target * HALFPI;
			for (int i = 0; i < 50; i++) {
				// The slope is a central difference over ±1e-7 rad, because the interpolated table
				// has no closed-form derivative.
				double f = Interpolate(Pdfe, phi) - target, df = (Interpolate(Pdfe, phi + 1e-7) - Interpolate(Pdfe, phi - 1e-7)) / 2e-7;
				double d = f / df;
				// Clamping to [0, π/2] keeps later table reads inside the tabulated range.
				phi = Math.Max(0, Math.Min(HALFPI, phi - d));
				if (Math.Abs(d) < 1e-14)
					break;
			}
			// Math.Sign(0) is 0, so y = 0 returns the equator.
			return new PointD(xy.X / (0.8487 * Interpolate(Plen, phi)), Math.Sign(xy.Y) * phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.World; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Undefined; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Pseudocylindrical; }
		}
	}
}
