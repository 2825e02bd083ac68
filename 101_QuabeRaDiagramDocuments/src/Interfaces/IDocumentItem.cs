/*
 * Describes a diagram shape that also carries a string id, a document collection, a free-text note
 * and a URL, all settable.
 */
using System;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Documents.Models;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentItem : IShapeItem
    {
        String Id { get; set; }

        DocumentCollection Documents {get; set; }

        String Note { get; set; }

        String Url { get; set; }
    }
}
