/*
 * Event arguments for GraphicsContext.PaintStarted, carrying the context that is about to be
 * painted.
 */
using System;

namespace TorveLin.Drawing {
	/// <summary>
	/// Provides an event with an <see cref="EventArgs"/> that contains access to the <see cref="GraphicsContext"/> object being use to paint.
	/// </summary>
    public sealed class GraphicsContextEventArgs: EventArgs { 
		/// <summary>
		/// Creates a <see cref="GraphicsContextEventArgs"/> instance that contains the given <see cref="GraphicsContext"/>.
		/// </summary>
		/// <param name="context">A <see cref="GraphicsContext"/> object to expose to subscribing events.</param>
        public GraphicsContextEventArgs(GraphicsContext context) {
            // Stored exactly as passed; a null context is not rejected here.
            this._GraphicsContext = context;
        }

        private GraphicsContext _GraphicsContext;

		/// <summary>
		/// Gets the <see cref="GraphicsContext"/> being exposed by this event.
		/// </summary>
        public GraphicsContext GraphicsContext {
            get { return this._GraphicsContext; }
        }
    }
}
