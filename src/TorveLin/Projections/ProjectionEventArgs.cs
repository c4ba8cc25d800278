/*
 * Event data holding one Projection, fixed at construction and exposed through a read-only
 * property.
 */
namespace TorveLin.Projections {
	public class ProjectionEventArgs : System.EventArgs {
		private Projection _Projection;

		public ProjectionEventArgs(Projection projection) {
			this._Projection = projection;
		}

		public Projection Projection {
			get { return this._Projection; }
		}
	}
}
