/*
 * Store holding a list of model aspects together with a settable UserId.
 */
using System;
using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    public interface IModelStore
    {
        IList<IModelAspect> Aspects { get; }
        String UserId { get; set; }
    }
}
