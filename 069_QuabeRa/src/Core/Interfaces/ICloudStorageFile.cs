/*
 * A stored file that inherits Name and Id, and can download to a local path or delete itself.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ICloudStorageFile : ICloudStorageItem
    {
        void Download(String localPath);
        void Delete();
    }
}
