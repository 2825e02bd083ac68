/*
 * Declares a persisted manual project record with a name, description, category, location string
 * and last-accessed timestamp.
 */
using System;
using QuabeRa.Data.Abstraction;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces
{
    public interface IManualProject : IDatabaseObject
    {
        string Name { get; set; }
        string Description { get; set; }
        string Category { get; set; }
        string Location { get; set; }
        DateTime LastAccessed { get; set; }
    }
}
