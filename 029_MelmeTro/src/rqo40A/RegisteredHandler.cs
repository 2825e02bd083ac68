/*
 * An empty abstract base for handlers held by HandlerRegistry; only subclasses can construct it.
 */
using MelmeTro.Formatters;

namespace rqo40A {
	internal abstract class RegisteredHandler {
		protected RegisteredHandler() {
		}
	}
}
