/*
 * Declares the handler signature for events carrying RichtextEventArgs.
 */
using QuabeRa.Diagram.Core.Events;

namespace QuabeRa.Diagram.Core.Editors
{
	public delegate void RichtextShapeHandler (object sender, RichtextEventArgs args);
}
