/*
 * Account contract with a read-only Name and nothing else.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ICloudStorageAccount
    {
        String Name { get; }
    }
}
