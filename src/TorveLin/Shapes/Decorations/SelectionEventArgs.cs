/*
 * Event data holding a selected area as a list of polygons, exposed read-only; the list reference
 * is kept exactly as passed, so null stays null.
 */
using System;
using System.Collections.Generic;
using TorveLin.Shapes;

namespace TorveLin.Shapes.Decorations
{
    public class SelectionEventArgs : EventArgs
    {
        private List<Polygon> _Item;

        /// <summary>
        /// Public field that handlers may set; it starts out false.
        /// </summary>
        public bool IsHandled;

        public SelectionEventArgs(List<Polygon> item)
        {
            this._Item = item;
        }

        public List<Polygon> SelectedArea
        {
            get
            {
                return _Item;
            }
        }

    }
}
