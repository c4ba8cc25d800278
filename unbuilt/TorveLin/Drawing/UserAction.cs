using System.Drawing;

namespace TorveLin.Drawing
{
	/// <summary>
	/// Describes the change in user action to a target object.
	/// </summary>
	internal sealed class UserAction
	{
		private PaintReason	_panZoomEvent;
		private RectangleF	_projectedExtent;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="projectedExtent">Describes repaint area.</param>
		/// <param name="panZoomEvent">A describe how the layer will paint its contents.</param>
		public UserAction(RectangleF projectedExtent, PaintReason panZoomEvent)
		{
			_panZoomEvent = panZoomEvent;
			_projectedExtent = projectedExtent;
		}

		/// <summary>
		/// Gets a projected rectangle describing the area of the display which must be repainted.
		/// </summary>
		public RectangleF ProjectedExtent
		{
			get { return _projectedExtent; }
		}

		/// <summary>
		/// Indicates how the owner should repaint itself.
		/// </summary>
		public PaintReason PanZoomEvent
		{
			get { return _panZoomEvent; }
		}
	}
}
