/*
 * Exposes an active flag and activate and deactivate calls that each return a bool.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface ICropService
	{
		bool IsActive { get; }
		bool ActivateTool ();
		bool DeactivateTool ();
	}
}
