/*
 * Declares two empty StartArgs subclasses; neither adds members or overrides.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class FiscalCalendarStartArgs : StartArgs { }

    public class DepartmentsStartArgs : StartArgs { }
}
