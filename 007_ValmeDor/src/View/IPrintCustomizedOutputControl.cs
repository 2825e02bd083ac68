/*
 * Contract for output controls that track whether their print view is active.
 */
namespace ValmeDor.View
{
    internal interface IPrintCustomizedOutputControl
    {
        bool IsPrintViewActive { get; set; }
    }
}
