/*
 * Folder that uploads a local file and returns the new file, and can itself be downloaded or
 * deleted.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ICloudStorageFolder : ICloudStorageItem
    {
        ICloudStorageFile Upload(String localPath);
        void Download(String localPath);
        void Delete();
    }
}
