/*
 * Event data carrying one geographic object, set at construction and read-only afterwards.
 */
using System;

namespace TorveLin.Shapes
{
  public class GeographicObjectEventArgs : EventArgs
  {
    private GeographicObject _Item;
    public GeographicObjectEventArgs(GeographicObject item)
    {
      _Item = item;
    }
    public GeographicObject GeographicObject
    {
      get {return _Item;}
    }
  }
}
