/*
 * Pairs a hyperlink caption with its URL on a data object, and declares a container that keeps a
 * read-only list of them with add and remove calls and a parameterless factory.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticHyperlinkObject : IDataObject
    {
        String HyperlinkCaption { get; set; }
        String HyperlinkURL { get; set; }
    }

    public interface IStaticHyperlinks
    {
        IList<IStaticHyperlinkObject> Hyperlinks { get; }

        void AddHyperlink(IStaticHyperlinkObject browser);
        void RemoveHyperlink(IStaticHyperlinkObject browser);

        IStaticHyperlinkObject GetNewHyperlink();
    }
}
