/*
 * Keeps a static list of handlers; First returns the earliest entry, or null when the list is
 * empty.
 */
using MelmeTro.Formatters;

namespace rqo40A {
	internal sealed class HandlerRegistry {
		private static TypedList<RegisteredHandler> handlers = new TypedList<RegisteredHandler>();

		public static RegisteredHandler First() {
			return (handlers.GetCount() <= 0 ? null : handlers.ItemAt(0));
		}
	}
}
