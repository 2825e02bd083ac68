/*
 * Extends Telerik's IGraphSource with a clear call and a connection-adding flag.
 */
using Telerik.Windows.Diagrams.Core;
namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface IDiagramGraphSource : IGraphSource
	{
		void Clear ();
		bool ShouldAddConnection { get; set; }
	}
}
