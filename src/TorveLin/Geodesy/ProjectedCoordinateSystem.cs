/*
 * Describes a projected coordinate system as a name paired with a required projection, plus an
 * EPSG number and a linear unit code. Instances come from the public constructor, which leaves the
 * EPSG number and unit code at their field defaults, or from the internal constructor, which sets
 * all four values. FromEPSGNumber uses reflection over this assembly to find predefined instances
 * held in public fields. The first call fills a shared static list of the types that hold such
 * fields, and later calls reuse that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using TorveLin.Projections;

namespace TorveLin.Geodesy {
    /// <summary>
    /// Represents a Projected Coordinate System (PCS) - A PCS is a projected coordinate type which contains
    /// a Projection. 
    /// </summary>
    [DefaultProperty("Name"), ImmutableObject(true), Localizable(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class ProjectedCoordinateSystem : IFormattable, IXmlSerializable {
        #region static constructor

        /// <summary>
        /// Runs once, before any instance is created or any static member is used, so
        /// LicenseRoot.Activate is called before FromEPSGNumber or either constructor can run.
        /// </summary>
        static ProjectedCoordinateSystem() {
            LicenseRoot.Activate();
        }

        #endregion

        #region private ProjectedCoordinateSystem (default constructor use is restricted)

        /// <summary>
        /// Being private, this stops outside code from creating an instance without going through
        /// SanityCheck.
        /// </summary>
        private ProjectedCoordinateSystem() { }

        #endregion

        #region public constructor

        /// <summary>
        /// Only the name and projection are set here, so EPSGNumber reports 32767 and
        /// ProjectedLinearMeasurementCode reports 9001. The name is not checked and may be null.
        /// </summary>
        public ProjectedCoordinateSystem( string name, Projection projection ) {
            _Name = name;
            _Projection = projection;
            SanityCheck();
        }

        #endregion

        #region internal constructor

        /// <summary>
        /// Field initializers run before this body, so the values passed here replace the 32767 and
        /// 9001 defaults.
        /// </summary>
        internal ProjectedCoordinateSystem( int epsgNumber, int uomCode, Projection projection, string name ) {
            _EPSGNumber = epsgNumber;
            _Name = name;
            _Projection = projection;
            _uomCode = uomCode;

            SanityCheck();
        }

        #endregion

        #region Private

        /// <summary>
        /// Only the projection is validated; a null projection makes either constructor throw
        /// ArgumentException.
        /// </summary>
        private void SanityCheck() {
            if (_Projection == null) {
                throw new ArgumentException( "ProjectedCoordinateSystem construction failed. Projection is null or invalid" );
            }
        }

        #endregion

        #region Private Fields

        private Projection _Projection;
        private string _Name;

        /// <summary>
        /// Holds the types whose public fields include a ProjectedCoordinateSystem, not the systems
        /// themselves. It starts empty and is filled on the first FromEPSGNumber call. The capacity
        /// of 512 only reserves room up front.
        /// </summary>
        private static readonly List<Type> _EPSGTypes = new List<Type>( 512 );

        #endregion

        #region public static methods

        /// <summary>
        /// Finds a ProjectedCoordinateSystem, if any, with the specified EPSG Number (the numeric ID code of the well-know entry for this PCS object)
        /// </summary>
        /// <param name="epsgNumber"></param>        
        /// <returns></returns>
        [System.Security.Permissions.ReflectionPermission( System.Security.Permissions.SecurityAction.LinkDemand )]
        public static ProjectedCoordinateSystem FromEPSGNumber( int epsgNumber ) {
            // first populate the _EPSGTypes
            lock (_EPSGTypes) {
            if (_EPSGTypes.Count == 0) {
                // reflect using the current assembly of this type:
                Assembly thisAssembly = Assembly.GetExecutingAssembly();

                // get each type in the assembly: 
                Type[] typesInThisAssembly = thisAssembly.GetTypes();

                // iterate each type in the assembly
                // filtering the types down to only containers for EPSG values
                foreach (Type t in typesInThisAssembly) {
                    // look for an attribute on each type in this assembly
                    Object[] attribs = t.GetCustomAttributes( typeof( IsEpsgTypeAttribute ), false );
                    // if the attribute is of the right type and exists then 
                    if (attribs.Length == 1 && attribs[0].GetType() == typeof( IsEpsgTypeAttribute )) {
                        // look for ProjectedCoordinateSystem entries in the fields of this epsgType:
                        FieldInfo[] epsgFields = t.GetFields();
                        // The break adds each type once, however many matching fields it has. For
                        // example, a type with three ProjectedCoordinateSystem fields appears in
                        // the list once.
                        foreach (FieldInfo fInfo in epsgFields) {
                            if (fInfo.FieldType == typeof( ProjectedCoordinateSystem )) {
                                _EPSGTypes.Add( t );
                                break;
                            }
                        }
                    }
                }
            }
            }

            // now pick out EPSGNumberAttributes in the _EPSGType members for a match:
            foreach (Type t in _EPSGTypes) {
                // get all public fields of this type
                FieldInfo[] fields = t.GetFields();
                // iterate the fields looking for the static field .
                foreach (FieldInfo fInfo in fields) {
                    // Only fields of exactly this type are read. The value is fetched with a null
                    // target, which reads a static field.
                    if (fInfo.FieldType == typeof( ProjectedCoordinateSystem )) {
                        Object[] attribs = fInfo.GetCustomAttributes( typeof( EPSGNumberAttribute ), false );
                        // GetCustomAttributes also returns subclasses of EPSGNumberAttribute, but
                        // the exact-type comparison skips them, so only a field with one plain
                        // EPSGNumberAttribute can match.
                        if (attribs.Length == 1 && attribs[0].GetType() == typeof( EPSGNumberAttribute )) {
                            EPSGNumberAttribute epsgAttrib = attribs[0] as EPSGNumberAttribute;
                            // The first match in list order and field order is returned. If no
                            // field's attribute carries the requested number, the loops finish and
                            // the method returns null.
                            if (epsgAttrib.EPSGNumber.Equals( epsgNumber )) {
                                // return the value from the matching static field 
                                return (ProjectedCoordinateSystem)fInfo.GetValue( null );
                            }
                        }
                    }
                }
            }
            // not found
            return null;
        }

        #endregion

        #region Internal Field

        /// <summary>
        /// EPSGNumber reports this value for systems built with the public constructor.
        /// </summary>
        private int _EPSGNumber = Ellipsoid.UserDefinedEPSGNumber;

        /// <summary>
        /// ProjectedLinearMeasurementCode reports this value unless the internal constructor sets
        /// another code.
        /// </summary>
        private int _uomCode = 9001;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the EPSG code used to identified the Units of measure for this projected coordinate system type.
        /// </summary>
        public int ProjectedLinearMeasurementCode {
            get { return _uomCode; }
        }

        /// <summary>
        /// Gets the EPSG Number used to identified this projected coordinate system. 
        /// </summary>
        /// <remarks>
        /// The EPSG Number is a static member associated with one of the well-known forms of a ProjectedCoodinateSystem and
        /// uniquely identifies the system.
        /// </remarks>
        public int EPSGNumber {
            get { return _EPSGNumber; }
        }

        ///<summary>
        /// Gets the name of the projected coordinate system
        ///</summary>
        public string Name {
            get { return _Name; }
        }

        /// <summary>
        /// Gets the Projection associated with this ProjectedCoordinateSystem.
        /// </summary>
        public Projection Projection {
            get { return _Projection; }
        }

        #endregion

        /// <summary>
        /// Equality depends only on the projections. Two systems named "A" and "B" with different
        /// EPSG numbers still compare equal if their projections are equal.
        /// </summary>
        public bool Equals( ProjectedCoordinateSystem projectedCoordinateSystem ) {
            return projectedCoordinateSystem != null && this.Projection.Equals( projectedCoordinateSystem.Projection );
        }

        public override string ToString() {
            // Produces "name: projection Projection", where the projection part is the result of
            // Projection's own ToString.
            return ( string.Format( "{0}: {1} Projection", _Name, this.Projection ) );
        }

        #region IFormattable Members

        public string ToString( string format, IFormatProvider formatProvider ) {
            throw new NotImplementedException();
        }

        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema() {
            throw new NotImplementedException();
        }

        public void ReadXml( XmlReader reader ) {
            throw new NotImplementedException();
        }

        public void WriteXml( XmlWriter writer ) {
            throw new NotImplementedException();
        }

        #endregion

    }
}
