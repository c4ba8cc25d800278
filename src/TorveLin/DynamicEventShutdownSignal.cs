/*
 * Its finalizer calls DynamicEvent.Dispose when the garbage collector finalizes an instance.
 */
namespace TorveLin {
	internal sealed class DynamicEventShutdownSignal {
		public DynamicEventShutdownSignal() {
		}
		~DynamicEventShutdownSignal() {
			DynamicEvent.Dispose();
		}
	}
}
