/*
 * Raises Disposed (DisposalManager then disposes its items) when the garbage collector
 * finalizes the process-wide instance, which happens as the application domain unloads.
 */
using System;

namespace TorveLin.Drawing
{
    internal class StaticFinalizer
    {
        public static readonly StaticFinalizer Current = new StaticFinalizer();
        public event EventHandler Disposed;

        public StaticFinalizer()
        {
        }
        ~StaticFinalizer()
        {
            EventHandler handler = Disposed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
