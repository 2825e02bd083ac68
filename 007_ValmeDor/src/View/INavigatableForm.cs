/*
 * Contract for forms that expose a settable ExchId string.
 */
namespace ValmeDor.View
{
    internal interface INavigatableForm
    {
        string ExchId { get; set; }
    }
}
