/*
 * Shared base for files and folders: a settable Name and a string Id.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ICloudStorageItem
    {
        String Name { get; set; }
        String Id { get; set; }
    }
}
