/*
 * Contract for a control that exposes its note text as a read-write string.
 */
namespace QuabeRa.ModuleBase.Documents.Interfaces
{
	public interface INoteControl
	{
		string Note { get; set; }
	}
}
