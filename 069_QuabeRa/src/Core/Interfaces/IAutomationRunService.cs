/*
 * Runs workflow XAML with optional input and returns an untyped result.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IAutomationRunService
    {
        object RunWorkflow( string xaml, object input = null );
    }
}
