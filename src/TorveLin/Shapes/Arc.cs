/*
 * Draws an arc-shaped marker: the base Marker supplies the style, position and radius, and this
 * class keeps the two bearings that bound the arc. Changing Start or End marks the projected
 * extent and the graphics path as needing to be rebuilt, then raises the matching event.
 * CalculateGraphicsPath later builds the path from the projected extent and both bearings.
 */
using System;
using System.Drawing.Drawing2D;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes
{
  /// <summary>
  /// Represents a marker with the shape of an arc.
  /// </summary>
  public class Arc : Marker
  {
    #region Private Members

    /// <summary>
    /// Bearings that bound the arc. Only the constructor and the property setters assign them, and
    /// the setters compare before assigning.
    /// </summary>
    private Azimuth _Start;
    private Azimuth _End;

    #endregion

    /// <summary>
    /// Initializes a new instance of the Arc class based on the specified style, location, radius, start azimuth, and end 
    /// azimuth.
    /// </summary>
    /// <param name="style">The Style to be applied to the new instance of the Arc class.</param>
    /// <param name="location">The Position to be applied to the new instance of the Arc class.</param>
    /// <param name="radius">The Distance to be applied to the Radius property of the new instance of the Arc class.</param>
    /// <param name="start">The start Azimuth to be applied to the new instance of the Arc class.</param>
    /// <param name="end">The end Azimuth to be applied to the new instance of the Arc class.</param>
    public Arc(Style style, Position location, Distance radius, Azimuth start, Azimuth end)
      : base(style, location, radius)
    {
      _Start = start;
      _End = end;
    }

    /// <summary>
    /// Occurs when the value of the Start property changes.
    /// </summary>
    public event EventHandler StartChanged;

    /// <summary>
    /// Raises StartChanged with empty arguments; nothing happens when no handler is attached.
    /// </summary>
    protected virtual void OnStartChanged()
    {
      if (StartChanged != null)
      {
        StartChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Occurs when the value of the End property changes.
    /// </summary>
    public event EventHandler EndChanged;

    protected virtual void OnEndChanged()
    {
      if (EndChanged != null)
      {
        EndChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Gets or sets the end Azimuth of the Arc object.
    /// </summary>
    public Azimuth End
    {
      get
      {
        return _End;
      }

      set
      {
        // Assigning an equal bearing returns early, so no flags are set and no event is raised.
        if (_End.Equals(value))
        {
          return;
        }

        _End = value;

        // Both flags are set before OnEndChanged runs, so handlers already see the arc marked for
        // recalculation.
        IsProjectedExtentNeeded = true;
        IsGraphicsPathNeeded = true;
        OnEndChanged();
      }
    }

    /// <summary>
    /// Gets or sets the start Azimuth of the Arc object.
    /// </summary>
    public Azimuth Start
    {
      get
      {
        return _Start;
      }

      set
      {
        if (_Start.Equals(value))
        {
          return;
        }

        _Start = value;

        IsProjectedExtentNeeded = true;
        IsGraphicsPathNeeded = true;
        OnStartChanged();
      }
    }

    protected override GraphicsPath CalculateGraphicsPath()
    {
      GraphicsPath path = new GraphicsPath();
      // The arc is traced inside the projected extent rectangle, with both bearings converted to
      // single precision for the AddArc angle arguments.
      path.AddArc(ProjectedExtent, (float)_Start.DecimalDegrees, (float)(_End.DecimalDegrees - _Start.DecimalDegrees));
      return path;
    }
  }
}
