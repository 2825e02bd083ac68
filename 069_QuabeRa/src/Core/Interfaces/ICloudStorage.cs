/*
 * Storage contract that exposes only its read-only account name.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ICloudStorage
    {
        String AccountName { get; }
    }
}
