/*
 * Wraps another projection so that it works about any chosen pole. Each forward call rotates the
 * geographic point onto a sphere whose pole is (lamp, phip), then hands it to the wrapped
 * projection's Project delegate. Each inverse call runs the wrapped Deproject first and then
 * rotates the point back. Initialize fixes the pole once, from one of three parameter sets given
 * to the constructors: a pole point, a point plus a skew angle, or two points. It also chooses
 * between the general oblique rotation and the simpler transverse one. The XML methods save and
 * restore the wrapped projection and all five parameters.
 */
using System;
using System.Xml;
using TorveLin;

namespace TorveLin.Projections
{
    public sealed class ObliqueTransformation : Projection
    {
        /// <summary>
        /// Element local names used by OnReadXml and OnWriteXml; they are written with
        /// Projection.Xml's prefix and namespace.
        /// </summary>
        public static class Xml
        {
            public const string ObliqueLatitudeOneElement = "obliqueLatitude1";
            public const string ObliqueLatitudeTwoElement = "obliqueLatitude2";
            public const string ObliqueLongitudeOneElement = "obliqueLongitude1";
            public const string ObliqueLongitudeTwoElement = "obliqueLongitude2";
            public const string SkewAngleElement = "skewAngle";
        }

        #region Private Variables

        /// <summary>
        /// Pole longitude in radians. The forward rotation adds it after rotating, and the inverse
        /// subtracts it before rotating back.
        /// </summary>
        private double lamp;
        /// <summary>
        /// Cosine and sine of the pole latitude. They are set only when the oblique delegates are
        /// chosen, and only ProjectOblique and DeprojectOblique read them.
        /// </summary>
        private double cphip;
        private double sphip;

        /// <summary>
        /// The wrapped projection, whose Project and Deproject delegates do the actual flattening
        /// after rotation.
        /// </summary>
        private Projection _projection;
        private Latitude _obliqueLatitude1;
        private Latitude _obliqueLatitude2;
        private Longitude _obliqueLongitude1;
        private Longitude _obliqueLongitude2;
        private Angle _skewAngle;

        #endregion

        #region Public Properties

        /// <summary>
        /// With the one-point constructors this is the new pole itself; in two-point mode it is the
        /// first of the two points.
        /// </summary>
        public Latitude ObliqueLatitude
        {
            get { return _obliqueLatitude1; }
        }

        public Longitude ObliqueLongitude
        {
            get { return _obliqueLongitude1; }
        }

        /// <summary>
        /// Returns point one only when a second latitude was given, so a pole passed to a one-point
        /// constructor is never reported as a point on the oblique equator.
        /// </summary>
        public Latitude EquitorialLatitudeOne
        {
            get
            {
                if (!_obliqueLatitude2.IsEmpty)
                {
                    return _obliqueLatitude1;
                }
                return Latitude.Empty;
            }
        }

        public Latitude EquitorialLatitudeTwo
        {
            get { return _obliqueLatitude2; }
        }

        /// <summary>
        /// Same rule as EquitorialLatitudeOne, but keyed on the second longitude.
        /// </summary>
        public Longitude EquitorialLongitudeOne
        {
            get
            {
                if (!_obliqueLongitude2.IsEmpty)
                {
                    return _obliqueLongitude1;
                }
                return Longitude.Empty;
            }
        }

        public Longitude EquitorialLongitudeTwo
        {
            get { return _obliqueLongitude2; }
        }


        public Angle SkewAngle
        {
            get { return _skewAngle; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Pole-point form: the given latitude and longitude become the new pole directly. The base
        /// receives the wrapped projection's lam0 and its false easting and northing, with scale 1
        /// on the normal sphere.
        /// </summary>
        public ObliqueTransformation(
            Projection projection,
            Latitude obliqueLatitude,
            Longitude obliqueLongitude)
            :
            base(
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            Longitude.FromRadians(projection.lam0),
            Distance.FromMeters(projection._falseMetrics.X),
            Distance.FromMeters(projection._falseMetrics.Y),
            1,
            0,
            Ellipsoid.NormalSphere,
            false)
        {
            Init(
                projection,
                obliqueLatitude,
                obliqueLongitude,
                Latitude.Empty,			// no latitude two
                Longitude.Empty,		// no longitude two
                Angle.Empty);			// no skew
        }

        /// <summary>
        /// Point-and-skew form. A nonzero skew makes Initialize derive the pole from the point and
        /// the angle; a zero skew leaves the point itself as the pole.
        /// </summary>
        public ObliqueTransformation(
            Projection projection,
            Latitude obliqueLatitude,
            Longitude obliqueLongitude,
            Angle skewAngle)
            :
            base(
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            Longitude.FromRadians(projection.lam0),
            Distance.FromMeters(projection._falseMetrics.X),
            Distance.FromMeters(projection._falseMetrics.Y),
            1,
            0,
            Ellipsoid.NormalSphere,
            false)
        {
            Init(
                projection,
                obliqueLatitude,
                obliqueLongitude,
                Latitude.Empty,		// Ignores latitude two
                Longitude.Empty,	// Ignores longitude two
                skewAngle);
        }

        /// <summary>
        /// Two-point form: Initialize finds the pole of the great circle through both points.
        /// </summary>
        public ObliqueTransformation(
            Projection projection,
            Latitude equitorialLatitudeOne,
            Longitude equitorialLongitudeOne,
            Latitude equitorialLatitudeTwo,
            Longitude equitorialLongitudeTwo)
            :
            base(
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            Longitude.FromRadians(projection.lam0),
            Distance.FromMeters(projection._falseMetrics.X),
            Distance.FromMeters(projection._falseMetrics.Y),
            1,
            0,
            Ellipsoid.NormalSphere,
            false)
        {
            Init(
                projection,
                equitorialLatitudeOne,
                equitorialLongitudeOne,
                equitorialLatitudeTwo,		// Both equitorial coords are used
                equitorialLongitudeTwo,		// when calulating pole coords
                Angle.Empty);				// Ignores Skew
        }


        #endregion

        #region Init(...)

        /// <summary>
        /// Stores every parameter before calling Initialize, because Initialize reads all of them
        /// along with the wrapped projection's AllowOverrange.
        /// </summary>
        private void Init(
            Projection projection,
            Latitude obliqueLatitude1,
            Longitude obliqueLongitude1,
            Latitude obliqueLatitude2,
            Longitude obliqueLongitude2,
            Angle skewAngle)
        {
            this._obliqueLatitude1 = obliqueLatitude1;
            this._obliqueLongitude1 = obliqueLongitude1;
            this._obliqueLatitude2 = obliqueLatitude2;
            this._obliqueLongitude2 = obliqueLongitude2;
            this._skewAngle = skewAngle;

            this._projection = projection;

            this.Initialize();
        }

        /// <summary>
        /// Override to setup projection specific
        /// parameters and Forward and Reverse
        /// delegates for projecting coordinates.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Overrange follows the wrapped projection, since that projection does the final
            // flattening.
            base.SetAllowOverrange(this._projection.AllowOverrange);

            double phip, alpha;
            double phi1, lam1, lam2, phi2;

            // Skew has priority: any nonzero skew uses point one and the azimuth even when a
            // second point is also set. Example: point latitude 0 and skew 30 degrees give phip =
            // asin(cos 0 · sin 30°) = asin(0.5) = 30 degrees.
            if (this._skewAngle.DecimalDegrees != 0d)
            {
                lam1 = this._obliqueLongitude1.ToRadians().Value;
                phi1 = this._obliqueLatitude1.ToRadians().Value;
                alpha = this._skewAngle.ToRadians().Value;

                lamp = lam1 + ProjectorMath.SafeAtan2(
                    -Math.Cos(alpha),
                    -Math.Sin(alpha) * Math.Sin(phi1));

                phip = ProjectorMath.SafeAsin(Math.Cos(phi1) * Math.Sin(alpha));
            }
            else if (!this._obliqueLatitude2.IsEmpty || !this._obliqueLongitude2.IsEmpty)
            {
                // Either second coordinate being non-empty selects two-point mode. lamp is the
                // longitude of the pole of the great circle through both points. phip then follows
                // from the condition that point one lies 90 degrees from that pole, i.e. tan phip
                // = −cos(lamp − lam1) / tan phi1.
                lam1 = this._obliqueLongitude1.ToRadians().Value;
                phi1 = this._obliqueLatitude1.ToRadians().Value;
                lam2 = this._obliqueLongitude2.ToRadians().Value;
                phi2 = this._obliqueLatitude2.ToRadians().Value;

                lamp = Math.Atan2(
                    Math.Cos(phi1) * Math.Sin(phi2) * Math.Cos(lam1) -
                    Math.Sin(phi1) * Math.Cos(phi2) * Math.Cos(lam2),
                    Math.Sin(phi1) * Math.Cos(phi2) * Math.Sin(lam2) -
                    Math.Cos(phi1) * Math.Sin(phi2) * Math.Sin(lam1));

                phip = Math.Atan(-Math.Cos(lamp - lam1) / Math.Tan(phi1));
            }
            else
            {
                // Otherwise point one is the pole as given. Example: latitude 45 and longitude 10
                // degrees give phip ≈ 0.7854 and lamp ≈ 0.1745 radians, which takes the oblique
                // branch below.
                lamp = this._obliqueLongitude1.ToRadians().Value;
                phip = this._obliqueLatitude1.ToRadians().Value;
            }

            // A pole within EPS10 of the equator uses the transverse formulas. These are the
            // oblique ones written out with sin phip = 0 and cos phip = 1, and in that case cphip
            // and sphip are not updated.
            if (Math.Abs(phip) > ProjectorMath.EPS10)
            {
                cphip = Math.Cos(phip);
                sphip = Math.Sin(phip);

                this.Project = new Forward(ProjectOblique);
                this.Deproject = new Inverse(DeprojectOblique);
            }
            else
            {
                this.Project = new Forward(ProjectTransverse);
                this.Deproject = new Inverse(DeprojectTransverse);
            }

            this.SetTitle("General Oblique Transformation");

            // Overriding the default extent
            double minLat = -90;
            double maxLat = 90;
            // The longitude window is 360 degrees wide and centred on minus the sum of the oblique
            // and centre longitudes. For example, 10 and 0 degrees give a span of -190 to 170.
            double minLon = -(ObliqueLongitude.DecimalDegrees + CenterLongitude.DecimalDegrees) - 180;
            double maxLon = -(ObliqueLongitude.DecimalDegrees + CenterLongitude.DecimalDegrees) + 180;
            SetMaximumProjectedExtent(minLat, maxLat, minLon, maxLon);
        }

        #endregion

        #region XML

        /// <summary>
        /// Handles only the element the reader is positioned on, matched by local name, so element
        /// order does not matter; unknown elements are skipped. The fields are only assigned here:
        /// lamp, cphip and sphip are not recomputed by this method.
        /// </summary>
        protected override void OnReadXml(System.Xml.XmlReader reader)
        {
            switch (reader.LocalName)
            {
                case Projection.Xml.ProjectionElement:
                    this._projection = Common.Deserialize(reader);
                    break;
                case ObliqueTransformation.Xml.ObliqueLatitudeOneElement:
                    this._obliqueLatitude1 = new Latitude(reader);
                    break;
                case ObliqueTransformation.Xml.ObliqueLatitudeTwoElement:
                    this._obliqueLatitude2 = new Latitude(reader);
                    break;
                case ObliqueTransformation.Xml.ObliqueLongitudeOneElement:
                    this._obliqueLongitude1 = new Longitude(reader);
                    break;
                case ObliqueTransformation.Xml.ObliqueLongitudeTwoElement:
                    this._obliqueLongitude2 = new Longitude(reader);
                    break;
                case ObliqueTransformation.Xml.SkewAngleElement:
                    this._skewAngle = new Angle(reader);
                    break;
                default:
                    reader.Skip();
                    break;
            }
        }

        /// <summary>
        /// Always writes all six child elements in a fixed order, including the second point and
        /// skew when they are empty. Each goes inside an element carrying Projection.Xml's prefix
        /// and namespace.
        /// </summary>
        protected override void OnWriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement(Projection.Xml.Prefix, Projection.Xml.ProjectionElement, Projection.Xml.Namespace);
            this._projection.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(Projection.Xml.Prefix, ObliqueTransformation.Xml.ObliqueLatitudeOneElement, Projection.Xml.Namespace);
            this._obliqueLatitude1.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(Projection.Xml.Prefix, ObliqueTransformation.Xml.ObliqueLatitudeTwoElement, Projection.Xml.Namespace);
            this._obliqueLatitude2.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(Projection.Xml.Prefix, ObliqueTransformation.Xml.ObliqueLongitudeOneElement, Projection.Xml.Namespace);
            this._obliqueLongitude1.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(Projection.Xml.Prefix, ObliqueTransformation.Xml.ObliqueLongitudeTwoElement, Projection.Xml.Namespace);
            this._obliqueLongitude2.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(Projection.Xml.Prefix, ObliqueTransformation.Xml.SkewAngleElement, Projection.Xml.Namespace);
            this._skewAngle.WriteXml(writer);
            writer.WriteEndElement();
        }

        #endregion

        #region Projection Methods

        /// <summary>
        /// Rotates the point into coordinates about the pole (lamp, phip), then projects it with
        /// the wrapped projection. Here coslam holds the cosine of longitude, while sinphi and
        /// cosphi hold the sine and cosine of latitude.
        /// </summary>
        private PointD ProjectOblique(PointD lp)
        {
            double coslam = Math.Cos(lp.Lam);
            double sinphi = Math.Sin(lp.Phi);
            double cosphi = Math.Cos(lp.Phi);

            // Longitude in the rotated frame plus lamp, normalised by AdjustLongitude before the
            // inner projection sees it.
            lp.Lam = ProjectorMath.AdjustLongitude(
                ProjectorMath.SafeAtan2(cosphi * Math.Sin(lp.Lam), sphip * cosphi * coslam + cphip * sinphi) + this.lamp);

            lp.Phi = ProjectorMath.SafeAsin(sphip * sinphi - cphip * cosphi * coslam);

            return this._projection.Project(lp);
        }

        /// <summary>
        /// Inverse of ProjectOblique. The wrapped projection unflattens first; then the point is
        /// shifted by -lamp and rotated back. A NaN longitude from the inner inverse is returned
        /// untouched.
        /// </summary>
        private PointD DeprojectOblique(PointD xy)
        {
            PointD lp = _projection.Deproject(xy);

            if (!Double.IsNaN(lp.Lam))
            {
                // The lamp shift is done inside the Cos call, so the later Sin(lp.Lam) also sees
                // the shifted longitude.
                double coslam = Math.Cos(lp.Lam -= lamp);
                double sinphi = Math.Sin(lp.Phi);
                double cosphi = Math.Cos(lp.Phi);

                lp.Phi = ProjectorMath.SafeAsin(sphip * sinphi + cphip * cosphi * coslam);
                // Uses sinphi and cosphi, which were taken from the latitude before lp.Phi was
                // overwritten on the step above; swapping these two steps would feed the new
                // latitude into the longitude.
                lp.Lam = ProjectorMath.SafeAtan2(cosphi * Math.Sin(lp.Lam), sphip * cosphi * coslam - cphip * sinphi);
            }

            return lp;
        }


        /// <summary>
        /// Same rotation as ProjectOblique with phip = 0 substituted, so sphip drops out and cphip
        /// is 1. Note that coslam here holds the cosine of longitude.
        /// </summary>
        private PointD ProjectTransverse(PointD lp)
        {
            double cosphi = Math.Cos(lp.Phi);
            double coslam = Math.Cos(lp.Lam);

            lp.Lam =
                ProjectorMath.AdjustLongitude(
                ProjectorMath.SafeAtan2(cosphi * Math.Sin(lp.Lam), Math.Sin(lp.Phi)) + lamp);

            lp.Phi = ProjectorMath.SafeAsin(-cosphi * coslam);

            return this._projection.Project(lp);
        }

        /// <summary>
        /// Inverse of ProjectTransverse, with the same NaN guard and lamp shift as
        /// DeprojectOblique.
        /// </summary>
        private PointD DeprojectTransverse(PointD xy)
        {
            PointD lp = _projection.Deproject(xy);

            if (!Double.IsNaN(lp.Lam))
            {
                double coslam = Math.Cos(lp.Lam -= lamp);
                double sinphi = Math.Sin(lp.Phi);
                double cosphi = Math.Cos(lp.Phi);

                lp.Phi = ProjectorMath.SafeAsin(cosphi * coslam);
                lp.Lam = ProjectorMath.SafeAtan2(cosphi * Math.Sin(lp.Lam), -sinphi);
            }

            return lp;
        }


        #endregion

        #region Implementation of ProjectionInfo

        /// <summary>
        /// All three ProjectionInfo values are Unknown for the wrapper, whatever projection it
        /// wraps.
        /// </summary>
        public override ProjectionSuitability Suitability
        {
            get { return ProjectionSuitability.Undefined; }
        }

        public override ProjectionConformity Conformity
        {
            get { return ProjectionConformity.Undefined; }
        }

        public override ProjectionBaseType BaseType
        {
            get { return ProjectionBaseType.Undefined; }
        }

        #endregion
    }
}
