/*
 * Base for stored module objects: name, description and a read-only update timestamp.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IModuleObject : IDatabaseObject
    {
        string Name { get; set; }
        string Description { get; set; }
        DateTime UpdateTimestamp { get; }
    }
}
