/*
 * Exposes a read-only process number that may be null.
 */
namespace ValmeDor.Calc.Entities
{
    public interface IWeldingProcessEntity
    {
        int? process_number { get; }
    }
}
