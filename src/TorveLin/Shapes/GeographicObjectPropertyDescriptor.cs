/*
 * Exposes one element of a list of geographic objects as a read-only PropertyDescriptor. The
 * descriptor keeps the list and an index rather than the object itself. Its display name,
 * description, type and value are therefore read from the list on every access, and all of these
 * getters throw if the list no longer reaches that index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorveLin.Shapes
{
    public class GeographicObjectPropertyDescriptor : PropertyDescriptor
    {
        private List<GeographicObject> _Items;
        private int _Index;

        /// <summary>
        /// The base name is "#" plus the index, so index 3 gives "#3", matching what Name returns.
        /// </summary>
        public GeographicObjectPropertyDescriptor(List<GeographicObject> items, int index)
            : base("#" + index.ToString(), null)
        {
            _Items = items;
            _Index = index;
        }

        public override bool SupportsChangeEvents
        {
            get { return false; }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override string Name
        {
            get { return "#" + _Index.ToString(); }
        }
        public override string DisplayName
        {
            get { return _Items[_Index].ToString(); }
        }
        public override string Description
        {
            get { return _Items[_Index].Description; }
        }
        public override Type ComponentType
        {
            // This reports the list's type, not the element's type; PropertyType gives the
            // element's type.
            get { return _Items.GetType(); }
        }

        public override object GetValue(object component)
        {
            return _Items[_Index];
        }

        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override Type PropertyType
        {
            get { return _Items[_Index].GetType(); }
        }

        public override void ResetValue(object component)
        {
            return;
        }

        /// <summary>
        /// Writes and resets do nothing, which agrees with IsReadOnly returning true.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            return;
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
