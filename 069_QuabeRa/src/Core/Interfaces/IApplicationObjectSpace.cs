/*
 * Creates XAF object spaces, either the default one or one for a given Type, and exposes the main
 * provider alongside the list of all providers.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;

namespace QuabeRa.Core.Interfaces
{
    public interface IApplicationObjectSpace
    {
        IObjectSpace CreateObjectSpace();
        IObjectSpace CreateObjectSpace(Type type);
        IObjectSpaceProvider ObjectSpaceProvider { get; }
        IList<IObjectSpaceProvider> ObjectSpaceProviders { get; }

    }
}
