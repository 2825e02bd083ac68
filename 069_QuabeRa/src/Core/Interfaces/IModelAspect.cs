/*
 * One model aspect: its name, its owning IModelStore and its XML text.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IModelAspect
    {
        String AspectName { get; set; }
        IModelStore ModelStore { get; set; }
        String Xml { get; set; }
    }
}
