/*
 * Declares a persisted hyperlink record with a caption, a description and the link text.
 */
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Interfaces
{
    public interface IUrlLink : IDatabaseObject
    {
        String Caption { get; set; }
        String Description { get; set; }
        String Link { get; set; }
    }
}
