namespace TorveLin.Gis
{
    /// <summary>
    /// Classifies the map control zoom mode.  To zoom to a given location, reference the map control's ZoomMode
    /// property and set its LatitudeScale and LongitudeScale properties accordingly.
    /// </summary>
    public enum ZoomModes
    {
        /// <summary>
        /// Zooms that that the associated image matches the ratio of the control.  For example:
        /// If <b>LatitudeScale</b> is 5.12&deg; and the <b>LongitudeScale</b> is 10.24&deg;, this
        /// represents a ratio of 1:2.  If the size of the image is 512x256 pixels with a map control
        /// size that is 512x512, the picture will be stretched to fit the view.  
        /// </summary>
        Automatic,

        /// <summary>
        /// Zooms using a percentage scale.  The <b>LatitudeScale</b> and <b>LongitudeScale</b> 
        /// properties are specified in terms of "100%" at a dpi of 96.  For example:
        /// If <b>LatitudeScale</b> and <b>LongitudeScale</b> are both 1.024&deg; the resulting image
        /// will appear at 100% natural image size resolution.  However, the image may appear larger or
        /// smaller than the image if the target dpi is not 96 (most LCD displays are).  As a result
        /// the 1.024&deg; value must be increased to 2.048&deg; for an image on an LCD that is set up
        /// to be 200%.
        /// </summary>
        Percent,

        /// <summary>
        /// Zooms by level using the standard 200% and 50% format.  The <b>LatitudeScale</b> and <b>LongitudeScale</b> 
        /// properties are specified in terms of "50%".  Doubling the size doubles the zoom level. 
        /// For example, if <b>LatitudeScale</b> and <b>LongitudeScale</b> are both 10.24&deg; the resulting image will
        /// appear at 50% natural image size resolution.  Increasing the value to 20.48&deg; will result in an image that
        /// is 100% its natural image size resolution.
        /// </summary>
        PercentZoomLevel,

        /// <summary>
        /// Zooms using an exact zoom level.  Values begin at 1 for the natural resolution of the image which
        /// represents 360 degrees worth of coordinates.  Given the number 2, the value represents
        /// 180 degrees worth, and given the number 4, the coordinates shown will only cover 90 degrees
        /// of the earth's surface.  This property is not defined in terms of percentages, rather degrees, which
        /// is a better representation of the actual amount of the earth's surface that can be seen.
        /// </summary>
        FixedZoomLevel
    }
}
