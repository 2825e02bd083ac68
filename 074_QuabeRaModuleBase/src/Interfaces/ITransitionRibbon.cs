/*
 * A ribbon control contract that also raises a RibbonChanged event.
 */
using System;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface ITransitionRibbon : IRibbonControl
    {
        event EventHandler RibbonChanged;
    }
}
