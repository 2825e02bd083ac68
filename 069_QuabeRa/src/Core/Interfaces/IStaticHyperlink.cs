/*
 * Stored hyperlink with a caption and a URL, both strings.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IStaticHyperlink : IDatabaseObject
    {
        string HyperlinkCaption { get; set; }
        string HyperlinkURL { get; set; }
  
    }
}
