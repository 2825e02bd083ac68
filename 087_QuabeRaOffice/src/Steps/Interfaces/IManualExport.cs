/*
 * Declares a single export operation that takes a manual and returns an untyped object.
 */
namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManualExport
    {
        object ExportManual(IManual manual);
    }
}
