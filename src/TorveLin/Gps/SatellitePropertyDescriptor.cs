/*
 * Presents one position of a SatelliteCollection as a property, so a property grid can list
 * satellites as separate entries named by index. The descriptor keeps only the collection and the
 * index, and every read looks the item up again, so it reflects whatever satellite sits at that
 * position at the time.
 */
namespace TorveLin.Gps
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;





    /// <summary>
    /// Describes the <see cref="Satellite"/> at a given index of a <see cref="SatelliteCollection"/> as a read-only property.
    /// </summary>
    internal sealed class SatellitePropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// The base property name is "#" plus the index, for example #3 for index 3, matching Name;
        /// no attributes are passed.
        /// </summary>
        public SatellitePropertyDescriptor(SatelliteCollection collection, int index) : base("#" + index.ToString(), null)
        {
            this.pSatelliteCollection = collection;
            this.pIndex = index;
        }





        public override bool CanResetValue(object component)
        {
            return false;
        }






        public override Type ComponentType
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.pSatelliteCollection.GetType();
            }
        }
        public override string DisplayName
        {
            get
            {
                // The caption comes from the satellite's Name, so it can differ from the
                // index-based Name such as #3.
                Satellite satellite = this.pSatelliteCollection[this.pIndex];
                return satellite.Name;
            }
        }





        public override object GetValue(object component)
        {
            // The component argument is ignored; the value always comes from the stored collection
            // and index.
            return this.pSatelliteCollection[this.pIndex];
        }





        public override bool IsReadOnly
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return true;
            }
        }
        public override string Name
        {
            get
            {
                return "#" + this.pIndex.ToString();
            }
        }
        public override Type PropertyType
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Reports the runtime type of the current item, so it needs a non-null entry at
                // that index.
                return this.pSatelliteCollection[this.pIndex].GetType();
            }
        }





        public override void ResetValue(object component)
        {
        }





        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }





        public override void SetValue(object component, object value)
        {
            this.pSatelliteCollection[this.pIndex] = (Satellite)value;
        }





        private SatelliteCollection    pSatelliteCollection = null;
        private int                    pIndex = -1;
    }
}
