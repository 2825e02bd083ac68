/*
 * The first interface holds a URL on a data object; the second keeps a read-only list of these
 * with add and remove calls and a parameterless factory.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticBrowserObject : IDataObject
    {
        String URL { get; set; }
    }

    public interface IStaticBrowsers
    {
        IList<IStaticBrowserObject> WebBrowser { get; }

        void AddBrowser(IStaticBrowserObject browser);
        void RemoveBrowser(IStaticBrowserObject browser);

        IStaticBrowserObject GetNewBrowser();
    }
}
