/*
 * Wraps one Chilkat Zip object to build, open, encrypt and extract zip archives. The constructor
 * starts an empty in-memory archive that can be filled from single files, whole directories or
 * other zips and then written with CreateZip. Alternatively, an archive is opened from disk or
 * downloaded over HTTP and then inspected or extracted, whole or entry by entry through
 * ZipEntryItem. Password, encryption and exclusion settings are set on the same zip object that
 * the add, write and extract calls use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Chilkat;

namespace QuabeRa.Proxies
{
    public class ZipItem : ProxyBase
    {
        /// <summary>
        /// Every member reads or changes this single zip object, so settings persist across calls
        /// until they are changed again.
        /// </summary>
        private Chilkat.Zip zip;

        /// <summary>
        /// Starts a new empty archive with the name "new.zip". CreateZip sets FileName before
        /// writing, so the output path comes from its caller.
        /// </summary>
        public ZipItem()
        {
            zip = new Chilkat.Zip();
            zip.NewZip("new.zip");
        }

        public string DecryptionPassword
        {
            get
            {
                return zip.DecryptPassword;
            }
            set
            {
                zip.DecryptPassword = value;
            }
        }

        public string EncryptionPassword
        {
            get
            {
                return zip.EncryptPassword;
            }
            set
            {
                zip.EncryptPassword = value;
            }
        }

        public int EncryptionKey
        {
            get
            {
                return zip.Encryption;
            }
            set
            {
                zip.Encryption = value;
            }
        }

        public int EncryptionKeyLength
        {
            get
            {
                return zip.EncryptKeyLength;
            }
            set
            {
                zip.EncryptKeyLength = value;
            }
        }

        /// <summary>
        /// A null or empty value is ignored and leaves PasswordProtect as it was. A non-empty value
        /// turns protection on and sets the password. HasPassword reads the flag back.
        /// </summary>
        public string Password
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    zip.PasswordProtect = true;
                    zip.SetPassword(value);
                }
            }
        }

        public int FileCount
        {
            get
            {
                return zip.FileCount;
            }
        }

        public bool AddFile(string filePath)
        {
            return zip.AppendOneFileOrDir(filePath, false);
        }

        /// <summary>
        /// Both lookups, by index and by name, return null instead of a wrapper when no entry is
        /// found, through GetZipEntryItem.
        /// </summary>
        public ZipEntryItem GetFileItem(int index)
        {
            var item = zip.GetEntryByIndex(index);
            return GetZipEntryItem(item);
        }

        public ZipEntryItem GetFileItem(string fileName)
        {
            var item = zip.GetEntryByName(fileName);
            return GetZipEntryItem(item);
        }

        private ZipEntryItem GetZipEntryItem(Chilkat.ZipEntry item)
        {
            if (item != null)
            {
                return new ZipEntryItem(item);
            }

            return null;
        }
        

        /// <summary>
        /// AppendFromDir is set before appending and stays set on the zip object afterwards. The
        /// "*" pattern takes every file, while the overload below takes a caller-supplied pattern.
        /// </summary>
        public bool AddDirectory(string dir, bool recursive)
        {
            zip.AppendFromDir = dir;
            return zip.AppendFiles("*", recursive);
        }

        public bool AddDirectory(string dir, bool recursive, string pattern)
        {
            zip.AppendFromDir = dir;
            return zip.AppendFiles(pattern, recursive);
        }

        public bool AddZipFile(string zipPath)
        {
            return zip.AppendZip(zipPath);
        }

        /// <summary>
        /// Unzip returns the number of files extracted, so an archive with no files gives false.
        /// OverwriteExisting stays set for later extract calls.
        /// </summary>
        public bool Unzip(string directory, bool replaceExisting)
        {
            zip.OverwriteExisting = replaceExisting;
            if (zip.Unzip(directory) > 0)
            {
                return true;
            }

            return false;
        }

        public bool UnzipMatchingPattern(string directory, string pattern, bool replaceExisting)
        {
            zip.OverwriteExisting = replaceExisting;
            // A count of zero or less is treated as failure, so a pattern that matches nothing
            // returns false.
            if (zip.UnzipMatching(directory, pattern, false) <= 0)
            {
                return false;
            }

            return true;
        }

        public bool UnzipNewFiles(string directory)
        {
            return zip.ExtractNewer(directory);
        }

        public bool HasPassword()
        {
            return zip.PasswordProtect;
        }

        public bool OpenZipFile(string zipFile)
        {
            return zip.OpenZip(zipFile);
        }

        /// <summary>
        /// The whole download is held in memory in BinData before it is opened. The method either
        /// returns true or throws with the library's last error text, so it never returns false.
        /// </summary>
        public bool OpenZipFromWeb(string url)
        {
            var http = new Http();
            var binData = new BinData();
            http.QuickGetBd(url, binData);
            if (!http.LastMethodSuccess)
            {
                throw new Exception(http.LastErrorText);
            }

            bool success = zip.OpenBd(binData);

            if (!success)
            {
                throw new Exception(zip.LastErrorText);
            }

            return success;
        }

        public bool CreateZip(string fileName)
        {
            zip.FileName = fileName;
            return zip.WriteZip();
        }

        public void CloseZipFile()
        {
            zip.CloseZip();
        }

        /// <summary>
        /// All patterns are copied into one StringArray and applied in a single SetExclusions call.
        /// Directory patterns, by contrast, are registered one at a time through ExcludeDir.
        /// </summary>
        public void SetFileExclusions(List<string> patterns)
        {
            var sa = new StringArray();
            patterns.ForEach(c => 
            {
                sa.Append(c);
            });

            this.zip.SetExclusions(sa);
        }

        public void SetDirectoryExclusions(List<string> patterns)
        {
            patterns.ForEach(c =>
                {
                    zip.ExcludeDir(c);
                });
        }
    }

    /// <summary>
    /// Wraps one zip entry from GetFileItem. The FileName property and GetFileName return the same
    /// value.
    /// </summary>
    public class ZipEntryItem
    {
        private ZipEntry entry;

        public ZipEntryItem(ZipEntry zipEntry)
        {
            this.entry = zipEntry;
        }

        public bool Extract(string directory)
        {
            return this.entry.ExtractInto(directory);
        }

        public string FileName
        {
            get { return this.entry.FileName; }
        }

        public string GetFileName()
        {
            return this.entry.FileName;
        }

        public bool IsDirectory()
        {
            return entry.IsDirectory;
        }
    }

}
