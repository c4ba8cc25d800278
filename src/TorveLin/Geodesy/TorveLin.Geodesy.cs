namespace TorveLin.Geodesy {
    using System;
    using TorveLin.Projections;

    /// <summary>
    /// Represents a coordinate operation which is a conversion of one geodetic [or vertical] datum, coordinate system or coordinate reference system, to a different one, using real-world coordinates. It operates in 2D, takes two ProjectedCoordinate pairs and turns them into two different ProjectedCoordinate pairs.
    /// </summary>
    public sealed class CoordinateOperation {
        /// <summary>
        /// The Left to Right policy.
        /// </summary>
        private LeftToRightPosition LTRPosition = null;
        /// <summary>
        /// The Right to Left policy.
        /// </summary>
        private RightToLeftPosition RTLPosition = null;
        /// <summary>
        /// The Left to Right policy.
        /// </summary>
        private LeftToRightProjectedCoordinate LTRProjectedCoordinate = null;
        /// <summary>
        /// The Right to Left policy.
        /// </summary>
        private RightToLeftProjectedCoordinate RTLProjectedCoordinate = null;

        // Private backing stores.
        private ProjectedCoordinateSystem _leftProjectedSystem = null;
        private CoordinateSystemTransformation _leftTransformation = null;
        private TorveLin.Projections.Projection _leftProjection = null;
        private ProjectedCoordinateSystem _rightProjectedSystem = null;
        private CoordinateSystemTransformation _rightTransformation = null;
        private TorveLin.Projections.Projection _rightProjection = null;

        /// <summary>
        /// Constructs a CoordinateOperation using only geographical transformations.
        /// </summary>
        /// <param name="leftTransformation">The first CoordinateSystemTransformation to transform from.</param>
        /// <param name="rightTransformation">The second CoordinateSystemTransformation to transform to.</param>
        public CoordinateOperation(CoordinateSystemTransformation leftTransformation, CoordinateSystemTransformation rightTransformation) : this(null, null, leftTransformation, null, null, rightTransformation) { }

        /// <summary>
        /// Constructs a CoordinateOperation using only projections.
        /// </summary>
        /// <param name="leftProjectedSystem">The first ProjectedCoordinateSystem to transform from.</param>
        /// <param name="rightProjectedSystem">The second ProjectedCoordinateSystem to transform to.</param>
        /// <remarks>By using sets of projections, you can create datum shifts at the same time.</remarks>
        public CoordinateOperation(ProjectedCoordinateSystem leftProjectedSystem, ProjectedCoordinateSystem rightProjectedSystem) : this(leftProjectedSystem.Projection, leftProjectedSystem, null, rightProjectedSystem.Projection, rightProjectedSystem, null) { }

        /// <summary>
        /// Constructs a CoordinateOperation using only projections.
        /// </summary>
        /// <param name="leftProjection">The first Projection to transform from.</param>
        /// <param name="rightProjection">The second Projection to transform to.</param>
        /// <remarks>By using sets of projections, you can create datum shifts at the same time.</remarks>
        public CoordinateOperation(TorveLin.Projections.Projection leftProjection, TorveLin.Projections.Projection rightProjection) : this(leftProjection, null, null, rightProjection, null, null) { }

        /// <summary>
        /// Constructs a CoordinateOperation using a one-sided combination of projections and datum shifts.
        /// </summary>
        /// <param name="leftProjection">The first Projection to transform from.</param>
        /// <param name="leftTransformation">The second CoordinateSystemTransformation to transform from.</param>
        /// <param name="rightProjection">The second Projection to transform to.</param>
        /// <param name="rightTransformation">The second CoordinateSystemTransformation to transform to.</param>
        public CoordinateOperation(TorveLin.Projections.Projection leftProjection, CoordinateSystemTransformation leftTransformation, TorveLin.Projections.Projection rightProjection, CoordinateSystemTransformation rightTransformation) : this(leftProjection, null, leftTransformation, rightProjection, null, rightTransformation) { }

        /// <summary>
        /// Constructs a CoordinateOperation using a one-sided combination of projections and datum shifts.
        /// </summary>
        /// <param name="leftProjectedSystem">The first ProjectedCoordinateSystem to transform from.</param>
        /// <param name="leftTransformation">The second CoordinateSystemTransformation to transform from.</param>
        /// <param name="rightProjectedSystem">The second ProjectedCoordinateSystem to transform to.</param>
        /// <param name="rightTransformation">The second CoordinateSystemTransformation to transform to.</param>
        public CoordinateOperation(ProjectedCoordinateSystem leftProjectedSystem, CoordinateSystemTransformation leftTransformation, ProjectedCoordinateSystem rightProjectedSystem, CoordinateSystemTransformation rightTransformation) : this(leftProjectedSystem.Projection, leftProjectedSystem, leftTransformation, rightProjectedSystem.Projection, rightProjectedSystem, rightTransformation) { }

        /// <summary>
        /// Constructs a CoordinateOperation using all the tools available.
        /// </summary>
        /// <param name="leftProjection">The first Projection to transform from.</param>
        /// <param name="leftProjectedSystem">The first ProjectedCoordinateSystem to transform from.</param>
        /// <param name="leftTransformation">The second CoordinateSystemTransformation to transform from.</param>
        /// <param name="rightProjection">The second Projection to transform to.</param>
        /// <param name="rightProjectedSystem">The second ProjectedCoordinateSystem to transform to.</param>
        /// <param name="rightTransformation">The second CoordinateSystemTransformation to transform to.</param>
        private CoordinateOperation(TorveLin.Projections.Projection leftProjection, ProjectedCoordinateSystem leftProjectedSystem, CoordinateSystemTransformation leftTransformation, TorveLin.Projections.Projection rightProjection, ProjectedCoordinateSystem rightProjectedSystem, CoordinateSystemTransformation rightTransformation) {
            // Place all of the variables in position.
            this._leftProjection = leftProjection == null ? rightProjection : leftProjection;
            this._leftProjectedSystem = leftProjectedSystem == null && leftProjection != null ? new ProjectedCoordinateSystem("User Defined", leftProjection) : leftProjectedSystem;
            this._leftTransformation = leftTransformation;
            this._rightProjection = rightProjection == null ? leftProjection : rightProjection;
            this._rightProjectedSystem = rightProjectedSystem == null && rightProjection != null ? new ProjectedCoordinateSystem("User Defined", rightProjection) : rightProjectedSystem;
            this._rightTransformation = rightTransformation;


            if(_leftProjection != null && _rightProjection != null && _leftTransformation != null && _rightTransformation != null) {
                // X2 = Pr2 * Tr2 * Tr1 * Pr1 * X1
                LTRProjectedCoordinate = new LeftToRightProjectedCoordinate(this.LeftToRightFull);
                RTLProjectedCoordinate = new RightToLeftProjectedCoordinate(this.RightToLeftFull);
                LTRPosition = new LeftToRightPosition(this.LeftToRightFull);
                RTLPosition = new RightToLeftPosition(this.RightToLeftFull);
            } else if(_leftProjection == null && _rightProjection == null && _leftTransformation != null && _rightTransformation != null) {
                // X2 = Tr2 * Tr1 * X1
                LTRProjectedCoordinate = new LeftToRightProjectedCoordinate(this.LeftToRightNull);
                RTLProjectedCoordinate = new RightToLeftProjectedCoordinate(this.RightToLeftNull);
                LTRPosition = new LeftToRightPosition(this.LeftToRightFull);
                RTLPosition = new RightToLeftPosition(this.RightToLeftFull);
            } else if(_leftProjection != null && _rightProjection != null && _leftTransformation == null && _rightTransformation == null) {
                // X2 = Pr2 * Pr1 * X1
                LTRProjectedCoordinate = new LeftToRightProjectedCoordinate(this.LeftToRightProjected);
                RTLProjectedCoordinate = new RightToLeftProjectedCoordinate(this.RightToLeftProjected);
                LTRPosition = new LeftToRightPosition(this.LeftToRightNull);
                RTLPosition = new RightToLeftPosition(this.RightToLeftNull);
            } else if(_leftProjection != null && _rightProjection != null && _leftTransformation != null && _rightTransformation == null) {
                // X2 = Pr2 * Tr1 * Pr1 * X1
                LTRProjectedCoordinate = new LeftToRightProjectedCoordinate(this.LeftToRightProjectedPartialLeft);
                RTLProjectedCoordinate = new RightToLeftProjectedCoordinate(this.RightToLeftProjectedPartialLeft);
                LTRPosition = new LeftToRightPosition(this.LeftToRightPartialLeft);
                RTLPosition = new RightToLeftPosition(this.RightToLeftPartialLeft);
            } else if(_leftProjection != null && _rightProjection != null && _leftTransformation == null && _rightTransformation != null) {
                // X2 = Pr2 * Tr2 * Pr1 * X1
                LTRProjectedCoordinate = new LeftToRightProjectedCoordinate(this.LeftToRightProjectedPartialRight);
                RTLProjectedCoordinate = new RightToLeftProjectedCoordinate(this.RightToLeftProjectedPartialRight);
                LTRPosition = new LeftToRightPosition(this.LeftToRightPartialRight);
                RTLPosition = new RightToLeftPosition(this.RightToLeftPartialRight);
            } else {
                // X2 = X1
                LTRProjectedCoordinate = new LeftToRightProjectedCoordinate(LeftToRightNull);
                RTLProjectedCoordinate = new RightToLeftProjectedCoordinate(RightToLeftNull);
                LTRPosition = new LeftToRightPosition(LeftToRightNull);
                RTLPosition = new RightToLeftPosition(RightToLeftNull);
            }
        }


        /// <summary>
        /// The Null policy, returns the positions without performing any transforms.
        /// </summary>
        /// <param name="positions">The positions.</param>
        /// <returns>The same positions.</returns>
        private Position[] LeftToRightNull(Position[] positions) {
            return positions;
        }
        /// <summary>
        /// The Null policy, returns the positions without performing any transforms.
        /// </summary>
        /// <param name="positions">The positions.</param>
        /// <returns>The same positions.</returns>
        private Position[] RightToLeftNull(Position[] positions) {
            return positions;
        }
        /// <summary>
        /// The Null policy, returns the positions without performing any transforms.
        /// </summary>
        /// <param name="positions">The positions.</param>
        /// <returns>The same positions.</returns>
        private ProjectedCoordinate[] LeftToRightNull(ProjectedCoordinate[] positions) {
            return positions;
        }
        /// <summary>
        /// The Null policy, returns the positions without performing any transforms.
        /// </summary>
        /// <param name="positions">The positions.</param>
        /// <returns>The same positions.</returns>
        private ProjectedCoordinate[] RightToLeftNull(ProjectedCoordinate[] positions) {
            return positions;
        }
        /// <summary>
        /// The Full policy, transforms for all projections and datum shifts.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private Position[] LeftToRightFull(Position[] positions) {
            return CoordinateSystemTransformation.TransformPositions(this._leftTransformation, this._rightTransformation, positions);
        }
        /// <summary>
        /// The Full policy, transforms for all projections and datum shifts.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private Position[] RightToLeftFull(Position[] positions) {
            return CoordinateSystemTransformation.TransformPositions(this._rightTransformation, this._leftTransformation, positions);
        }
        /// <summary>
        /// The Full policy, transforms for all projections and datum shifts.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] LeftToRightFull(ProjectedCoordinate[] positions) {
            return this._rightProjection.ToProjectedCoordinate(CoordinateSystemTransformation.TransformPositions(this._leftTransformation, this._rightTransformation, this._leftProjection.ToPosition(positions)));
        }
        /// <summary>
        /// The Full policy, transforms for all projections and datum shifts.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] RightToLeftFull(ProjectedCoordinate[] positions) {
            return this._leftProjection.ToProjectedCoordinate(CoordinateSystemTransformation.TransformPositions(this._rightTransformation, this._leftTransformation, this._rightProjection.ToPosition(positions)));
        }
        /// <summary>
        /// The Projected policy, transforms for all projections only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] LeftToRightProjected(ProjectedCoordinate[] positions) {
            return this._rightProjection.ToProjectedCoordinate(this._leftProjection.ToPosition(positions));
        }
        /// <summary>
        /// The Projected policy, transforms for all projections only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] RightToLeftProjected(ProjectedCoordinate[] positions) {
            return this._leftProjection.ToProjectedCoordinate(this._rightProjection.ToPosition(positions));
        }
        /// <summary>
        /// The PartialLeft policy, transforms for all datum shifts and the left projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private Position[] LeftToRightPartialLeft(Position[] positions) {
            return this._leftTransformation.ToWGS84(positions);
        }
        /// <summary>
        /// The PartialLeft policy, transforms for all datum shifts and the left projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private Position[] RightToLeftPartialLeft(Position[] positions) {
            return this._leftTransformation.FromWGS84(positions);
        }
        /// <summary>
        /// The PartialLeft policy, transforms for all datum shifts and the left projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] LeftToRightProjectedPartialLeft(ProjectedCoordinate[] positions) {
            return this._rightProjection.ToProjectedCoordinate(this._leftTransformation.ToWGS84(this._leftProjection.ToPosition(positions)));
        }
        /// <summary>
        /// The PartialLeft policy, transforms for all datum shifts and the left projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] RightToLeftProjectedPartialLeft(ProjectedCoordinate[] positions) {
            return this._leftProjection.ToProjectedCoordinate(this._leftTransformation.FromWGS84(this._rightProjection.ToPosition(positions)));
        }
        /// <summary>
        /// The PartialRight policy, transforms for all datum shifts and the right projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private Position[] LeftToRightPartialRight(Position[] positions) {
            return this._rightTransformation.FromWGS84(positions);
        }
        /// <summary>
        /// The PartialRight policy, transforms for all datum shifts and the right projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private Position[] RightToLeftPartialRight(Position[] positions) {
            return this._rightTransformation.ToWGS84(positions);
        }
        /// <summary>
        /// The PartialRight policy, transforms for all datum shifts and the right projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] LeftToRightProjectedPartialRight(ProjectedCoordinate[] positions) {
            return this._rightProjection.ToProjectedCoordinate(this._rightTransformation.FromWGS84(this._leftProjection.ToPosition(positions)));
        }
        /// <summary>
        /// The PartialRight policy, transforms for all datum shifts and the right projection only.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        private ProjectedCoordinate[] RightToLeftProjectedPartialRight(ProjectedCoordinate[] positions) {
            return this._leftProjection.ToProjectedCoordinate(this._rightTransformation.ToWGS84(this._rightProjection.ToPosition(positions)));
        }

        /// <summary>
        /// Gets the left side ProjectedCoordinateSystem.
        /// </summary>
        public ProjectedCoordinateSystem LeftProjectedCoordinateSystem {
            get {
                return this._leftProjectedSystem;
            }
        }
        /// <summary>
        /// Gets the right side ProjectedCoordinateSystem.
        /// </summary>
        public ProjectedCoordinateSystem RightProjectedCoordinateSystem {
            get {
                return this._rightProjectedSystem;
            }
        }
        /// <summary>
        /// Gets the left side CoordinateSystemTransformation.
        /// </summary>
        public CoordinateSystemTransformation LeftCoordinateSystemTransformation {
            get {
                return this._leftTransformation;
            }
        }
        /// <summary>
        /// Gets the right side CoordinateSystemTransformation.
        /// </summary>
        public CoordinateSystemTransformation RightCoordinateSystemTransformation {
            get {
                return this._rightTransformation;
            }
        }

        /// <summary>
        /// Transforms the specified position from left to right.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        public Position LeftToRight(Position position) {
            return LeftToRight(new Position[] { position })[0];
        }
        /// <summary>
        /// Transforms the specified position from left to right.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        public Position[] LeftToRight(Position[] positions) {
            return LTRPosition(positions);
        }
        /// <summary>
        /// Transforms the specified position from left to right.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        public ProjectedCoordinate LeftToRight(ProjectedCoordinate position) {
            return LeftToRight(new ProjectedCoordinate[] { position })[0];
        }
        /// <summary>
        /// Transforms the specified position from left to right.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        public ProjectedCoordinate[] LeftToRight(ProjectedCoordinate[] points) {
            return LTRProjectedCoordinate(points);
        }

        /// <summary>
        /// Transforms the specified position from right to left.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns>The transformed position.</returns>
        public Position RightToLeft(Position position) {
            return RightToLeft(new Position[] { position })[0];
        }
        /// <summary>
        /// Transforms the specified positions from right to left.
        /// </summary>
        /// <param name="positions">The positions.</param>
        /// <returns>The transformed positions.</returns>
        public Position[] RightToLeft(Position[] positions) {
            return RTLPosition(positions);
        }
        /// <summary>
        /// Transforms the specified position from right to left.
        /// </summary>
        /// <param name="position">The UTM position.</param>
        /// <returns>The transformed position.</returns>
        public ProjectedCoordinate RightToLeft(ProjectedCoordinate position) {
            return RightToLeft(new ProjectedCoordinate[] { position })[0];
        }
        /// <summary>
        /// Transforms the specified position from right to left.
        /// </summary>
        /// <param name="positions">The UTM positions.</param>
        /// <returns>The transformed positions.</returns>
        public ProjectedCoordinate[] RightToLeft(ProjectedCoordinate[] points) {
            return RTLProjectedCoordinate(points);
        }

        private delegate ProjectedCoordinate[] LeftToRightProjectedCoordinate(ProjectedCoordinate[] points);
        private delegate Position[] LeftToRightPosition(Position[] positions);
        private delegate ProjectedCoordinate[] RightToLeftProjectedCoordinate(ProjectedCoordinate[] points);
        private delegate Position[] RightToLeftPosition(Position[] positions);

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString() {
            string first = "Empty";
            string second = "Empty";
            
            if (this._leftTransformation != null) { first = string.Format("Left: {0} ", this._leftTransformation.GeographicCoordinateSystem.ToString()); }
            if (this._leftProjection != null) { first = string.Format("Left: {0}", this._leftProjection.ToString()); }
            if (this._leftProjectedSystem != null) { first = string.Format("Left: {0}", this._leftProjectedSystem.ToString()); }
            if (this._rightTransformation != null) { second = string.Format("Right: {0}", this._rightTransformation.GeographicCoordinateSystem.ToString()); }
            if (this._rightProjection != null) { second = string.Format("Right: {0}", this._rightProjection.ToString()); }
            if (this._rightProjectedSystem != null) { second = string.Format("Right: {0}", this._rightProjectedSystem.ToString()); }
            return string.Format("Coordinate Operation: {0} to {1}", first, second);
        }
    }
}
namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Abidjan 1987, Coordinate Reference Systems
    /// </summary>
    [IsEpsgType(true)]
    public static class Abidjan1987 {
        [EPSGNumber(17005)]
        public static readonly ProjectedCoordinateSystem TM5NW = new ProjectedCoordinateSystem(17005, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-5), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Abidjan 1987 / TM 5 NW" );
        [EPSGNumber(16029)]
        public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(16029, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Abidjan 1987 / UTM zone 29N" );
        [EPSGNumber(16030)]
        public static readonly ProjectedCoordinateSystem UTMZone30N = new ProjectedCoordinateSystem(16030, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-3), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Abidjan 1987 / UTM zone 30N" );
        // Coordinate Transformations


        [EPSGNumber(1470)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1470, GeographicCoordinateSystem.FromEPSGNumber(4143), "Abidjan 1987 to WGS 84 (1)", new double[] { -124.76, 53, 466.79, 0, 0, 0, 0 } );
}
    /// <summary>
    /// Accra, Coordinate Reference Systems
    /// </summary>
    [IsEpsgType(true)]
    public static class Accra {
        [EPSGNumber(19959)]
        public static readonly ProjectedCoordinateSystem GhanaNationalGrid = new ProjectedCoordinateSystem(19959, 9094, new TorveLin.Projections.TransverseMercator(new Latitude(4.66666666666667), new Longitude(-1), new Distance(900000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.99975, Ellipsoid.FromEPSGNumber(7029)), "Accra / Ghana National Grid" );
        [EPSGNumber(17001)]
        public static readonly ProjectedCoordinateSystem TM1NW = new ProjectedCoordinateSystem(17001, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(-1), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7029)), "Accra / TM 1 NW" );
        // Coordinate Transformations


        [EPSGNumber(1569)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1569, GeographicCoordinateSystem.FromEPSGNumber(4168), "Accra to WGS 84 (1)", new double[] { -199, 32, 322, 0, 0, 0, 0 } );
}
    /// <summary>
    /// Adindan, Coordinate Reference Systems
    /// </summary>
    [IsEpsgType(true)]
    public static class Adindan {
        [EPSGNumber(20135)]
        public static readonly ProjectedCoordinateSystem UTMZone35N = new ProjectedCoordinateSystem(20135, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 35N" );
        [EPSGNumber(20136)]
        public static readonly ProjectedCoordinateSystem UTMZone36N = new ProjectedCoordinateSystem(20136, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 36N" );
        [EPSGNumber(20137)]
        public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(20137, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 37N" );
        [EPSGNumber(20138)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(20138, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Adindan / UTM zone 38N" );
        // Coordinate Transformations


        [EPSGNumber(1100)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1100, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (1)", new double[] { -166, -15, 204, 0, 0, 0, 0 } );
        [EPSGNumber(1101)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1101, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (2)", new double[] { -118, -14, 218, 0, 0, 0, 0 } );
        [EPSGNumber(1102)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1102, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (3)", new double[] { -134, -2, 210, 0, 0, 0, 0 } );
        [EPSGNumber(1103)]
        public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1103, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (4)", new double[] { -165, -11, 206, 0, 0, 0, 0 } );
        [EPSGNumber(1104)]
        public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1104, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (5)", new double[] { -123, -20, 220, 0, 0, 0, 0 } );
        [EPSGNumber(1105)]
        public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(1105, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (6)", new double[] { -128, -18, 224, 0, 0, 0, 0 } );
        [EPSGNumber(1106)]
        public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(1106, GeographicCoordinateSystem.FromEPSGNumber(4201), "Adindan to WGS 84 (7)", new double[] { -161, -14, 205, 0, 0, 0, 0 } );
}
    /// <summary>
    /// Afgooye, Coordinate Reference Systems
    /// </summary>
    [IsEpsgType(true)]
    public static class Afgooye {
        [EPSGNumber(20538)]
        public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(20538, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7024)), "Afgooye / UTM zone 38N" );
        [EPSGNumber(20539)]
        public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(20539, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7024)), "Afgooye / UTM zone 39N" );
        // Coordinate Transformations


        [EPSGNumber(1107)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1107, GeographicCoordinateSystem.FromEPSGNumber(4205), "Afgooye to WGS 84 (1)", new double[] { -43, -163, 45, 0, 0, 0, 0 } );
}
    /// <summary>
    /// AGD66, Coordinate Reference Systems
    /// </summary>
    [IsEpsgType(true)]
    public static class AGD66 {
        [EPSGNumber(20248)]
        public static readonly ProjectedCoordinateSystem AMGZone48 = new ProjectedCoordinateSystem(20248, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 48" );
        [EPSGNumber(20249)]
        public static readonly ProjectedCoordinateSystem AMGZone49 = new ProjectedCoordinateSystem(20249, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 49" );
        [EPSGNumber(20250)]
        public static readonly ProjectedCoordinateSystem AMGZone50 = new ProjectedCoordinateSystem(20250, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 50" );
        [EPSGNumber(20251)]
        public static readonly ProjectedCoordinateSystem AMGZone51 = new ProjectedCoordinateSystem(20251, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 51" );
        [EPSGNumber(20252)]
        public static readonly ProjectedCoordinateSystem AMGZone52 = new ProjectedCoordinateSystem(20252, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 52" );
        [EPSGNumber(20253)]
        public static readonly ProjectedCoordinateSystem AMGZone53 = new ProjectedCoordinateSystem(20253, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 53" );
        [EPSGNumber(20254)]
        public static readonly ProjectedCoordinateSystem AMGZone54 = new ProjectedCoordinateSystem(20254, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 54" );
        [EPSGNumber(20255)]
        public static readonly ProjectedCoordinateSystem AMGZone55 = new ProjectedCoordinateSystem(20255, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 55" );
        [EPSGNumber(20256)]
        public static readonly ProjectedCoordinateSystem AMGZone56 = new ProjectedCoordinateSystem(20256, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 56" );
        [EPSGNumber(20257)]
        public static readonly ProjectedCoordinateSystem AMGZone57 = new ProjectedCoordinateSystem(20257, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 57" );
        [EPSGNumber(20258)]
        public static readonly ProjectedCoordinateSystem AMGZone58 = new ProjectedCoordinateSystem(20258, 9001, new TorveLin.Projections.TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7003)), "AGD66 / AMG zone 58" );
        [EPSGNumber(17360)]
        public static readonly ProjectedCoordinateSystem Vicgrid66 = new ProjectedCoordinateSystem(17360, 9001, new TorveLin.Projections.LambertConformalConic(new Latitude(-37), new Longitude(145), new Latitude(-36), new Latitude(-38), new Distance(2500000, DistanceUnit.Meters), new Distance(4500000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7003)), "AGD66 / Vicgrid66" );
        // Coordinate Transformations


        [EPSGNumber(1665)]
        public static readonly CoordinateSystemTransformation Variant12 = new CoordinateSystemTransformation(1665, GeographicCoordinateSystem.FromEPSGNumber(4202), "AGD66 to WGS 84 (12)", new double[] { -129.193, -41.212, 130.73, 0.00000119264, 0.0000018132, 0.00000159504, 0.999997045 } );
        [EPSGNumber(1668)]
        public static readonly CoordinateSystemTransformation Variant15 = new CoordinateSystemTransformation(1668, GeographicCoordinateSystem.FromEPSGNumber(4202), "AGD66 to WGS 84 (15)", new double[] { -124.133, -42.003, 137.4, -0.0000000387851, 0.00000270041, 0.000000862968, 0.999998146 } );
        [EPSGNumber(1666)]
        public static readonly CoordinateSystemTransformation Variant13 = new CoordinateSystemTransformation(1666, GeographicCoordinateSystem.FromEPSGNumber(4202), "AGD66 to WGS 84 (13)", new double[] { -119.353, -48.301, 139.484, 0.00000201198, 0.00000126052, 0.00000211864, 0.999999387 } );
        [EPSGNumber(15788)]
        public static readonly CoordinateSystemTransformation Variant16 = new CoordinateSystemTransformation(15788, GeographicCoordinateSystem.FromEPSGNumber(4202), "AGD66 to WGS 84 (16)", new double[] { -127.8, -52.3, 152.9, 0, 0, 0, 0 } );
        [EPSGNumber(1108)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1108, GeographicCoordinateSystem.FromEPSGNumber(4202), "AGD66 to WGS 84 (1)", new double[] { -133, -48, 148, 0, 0, 0, 0 } );
        [EPSGNumber(1667)]
        public static readonly CoordinateSystemTransformation Variant14 = new CoordinateSystemTransformation(1667, GeographicCoordinateSystem.FromEPSGNumber(4202), "AGD66 to WGS 84 (14)", new double[] { -120.271, -64.543, 161.632, 0.00000105205, -0.000000324825, -0.00000062541, 1.000002499 } );
}
}
