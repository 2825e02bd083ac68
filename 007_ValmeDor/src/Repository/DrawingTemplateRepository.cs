/*
 * Lists the DXF drawing templates in a configuration subfolder and hands out their contents as
 * in-memory streams. The first request for a file reads it from disk into a cache keyed by file
 * name, and later requests copy the cached bytes. A file system watcher drops the cached entry
 * whenever a file in the folder is created, changed, deleted or renamed, so the next request reads
 * it from disk again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValmeDor.Repository
{
    public class DrawingTemplateRepository
    {
        public readonly string FileDirectory = OptimizerPaths.ConfigurationDirectory + @"\Drawing Templates";

        public DrawingTemplateRepository()
        {
            // create directory it doesn't exist so we get notifications about updated files
            if (!Directory.Exists(FileDirectory))
            {
                // A failure to create the folder is ignored. The watcher constructor below then
                // throws for the missing folder, that error is swallowed too, and the cache is
                // left without invalidation.
                try
                {
                    Directory.CreateDirectory(FileDirectory);
                }
                catch { }
            }

            try
            {
                FileSystemWatcher watcher = new FileSystemWatcher(FileDirectory);
                watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.LastAccess | NotifyFilters.CreationTime | NotifyFilters.Security;
                watcher.EnableRaisingEvents = true;
                watcher.Changed += (s, a) =>
                {
                    if (StreamCache.TryGetValue(a.Name, out _))
                        StreamCache.Remove(a.Name);
                };
                watcher.Deleted += (s, a) => StreamCache.Remove(a.Name);
                watcher.Created += (s, a) => StreamCache.Remove(a.Name);
                // A rename clears both the old and the new name, since either may be cached.
                watcher.Renamed += (s, a) =>
                {
                    StreamCache.Remove(a.OldName);
                    StreamCache.Remove(a.Name);
                };
            }
            catch { }
        }

        Dictionary<string, Stream> StreamCache { get; }
            = new Dictionary<string, Stream>();

        /// <summary>
        /// The folder is read on every access, so the list reflects files added or removed since
        /// construction. Subfolders are not searched.
        /// </summary>
        public List<string> FileNames => Directory.GetFiles(FileDirectory, "*.dxf", SearchOption.TopDirectoryOnly).Select(x => Path.GetFileName(x)).ToList();

        public Stream GetTemplateFileStream(string fileName)
        {
            // A null name, and any open or read error below, give null instead of an exception.
            if (fileName == null)
                return null;

            // Each caller gets its own copy of the cached MemoryStream, positioned at the start.
            if (fileName != null && StreamCache.TryGetValue(fileName, out Stream result))
                return new MemoryStream(((MemoryStream)result).ToArray());

            try
            {
                using (FileStream file = new FileStream(Path.Combine(FileDirectory, fileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    result = new MemoryStream();
                    file.CopyTo(result);
                    file.Close();
                    StreamCache.Add(fileName, result);
                }

                return new MemoryStream(((MemoryStream)result).ToArray());
            }
            catch
            {
                return null;
            }
        }
    }
}
