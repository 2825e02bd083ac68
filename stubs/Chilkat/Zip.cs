// Stand-in for Chilkat, which no registry serves: a zip archive held in memory (files appended, or the entries of an
// opened archive), written to FileName and extracted, through SharpZipLib. PasswordProtect with SetPassword writes
// classic zip encryption; Encryption other than 0 with EncryptPassword writes AES of EncryptKeyLength bits (128 or 256);
// entries are read with DecryptPassword, else that password. The QuabeRa proxies reach it only behind their refused
// Global.UnlockBundle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpZip = ICSharpCode.SharpZipLib.Zip;

namespace Chilkat
{
    public class Zip : IDisposable
    {
        private readonly List<ZipEntry> entries = new List<ZipEntry>();
        private List<string> exclusions = new List<string>();
        private readonly List<string> excludedDirs = new List<string>();
        private string password;

        public void Dispose()
        {
        }

        /// <summary>The directory that AppendFiles takes its files from; their entries are named relative to it.</summary>
        public string AppendFromDir { get; set; }

        public string DecryptPassword { get; set; }

        public int EncryptKeyLength { get; set; } = 128;

        public string EncryptPassword { get; set; }

        /// <summary>0 writes no AES encryption; any other value writes AES with EncryptPassword.</summary>
        public int Encryption { get; set; }

        public int FileCount
        {
            get { return entries.Count; }
        }

        public string FileName { get; set; }

        public string LastErrorText { get; private set; } = string.Empty;

        public bool OverwriteExisting { get; set; }

        /// <summary>Set by the caller to write with SetPassword's password, and by opening an archive with encrypted entries.</summary>
        public bool PasswordProtect { get; set; }

        public bool NewZip(string zipFilename)
        {
            entries.Clear();
            FileName = zipFilename;
            return true;
        }

        public bool CloseZip()
        {
            entries.Clear();
            return true;
        }

        public void SetPassword(string pw)
        {
            password = pw;
        }

        /// <summary>File-name patterns (* and ?) that AppendFiles leaves out.</summary>
        public void SetExclusions(StringArray excludePatterns)
        {
            exclusions = excludePatterns.Items.ToList();
        }

        /// <summary>A directory-name pattern whose directories AppendFiles leaves out.</summary>
        public void ExcludeDir(string dirName)
        {
            excludedDirs.Add(dirName);
        }

        private void Add(string name, string path)
        {
            entries.RemoveAll(e => e.FileName == name);
            entries.Add(new ZipEntry(this, name, Directory.Exists(path), File.GetLastWriteTime(path), () => File.ReadAllBytes(path)));
        }

        /// <summary>Adds a file under its name (its whole path when saveExtraPath), or a directory with everything in it.</summary>
        public bool AppendOneFileOrDir(string fileOrDirPath, bool saveExtraPath)
        {
            string path = Path.GetFullPath(fileOrDirPath).TrimEnd(Path.DirectorySeparatorChar);
            string parent = saveExtraPath ? Path.GetPathRoot(path) : Path.GetDirectoryName(path);
            if (File.Exists(path))
            {
                Add(Relative(parent, path), path);
                return true;
            }
            if (!Directory.Exists(path))
            {
                LastErrorText = "No file or directory: " + fileOrDirPath;
                return false;
            }
            Add(Relative(parent, path) + "/", path);
            foreach (string entry in Directory.EnumerateFileSystemEntries(path, "*", SearchOption.AllDirectories))
            {
                Add(Relative(parent, entry) + (Directory.Exists(entry) ? "/" : ""), entry);
            }
            return true;
        }

        private static string Relative(string directory, string path)
        {
            return path.Substring(directory.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
        }

        /// <summary>Adds the files under AppendFromDir whose names match the pattern, apart from the exclusions.</summary>
        public bool AppendFiles(string filePattern, bool recurse)
        {
            string directory = Path.GetFullPath(string.IsNullOrEmpty(AppendFromDir) ? "." : AppendFromDir);
            if (!Directory.Exists(directory))
            {
                LastErrorText = "No directory: " + directory;
                return false;
            }
            foreach (string file in Directory.EnumerateFiles(directory, "*", recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                string name = Relative(directory, file);
                string[] folders = name.Split('/');
                if (Wildcard.Matches(filePattern, folders.Last()) && !exclusions.Any(p => Wildcard.Matches(p, folders.Last()))
                    && !folders.Take(folders.Length - 1).Any(f => excludedDirs.Any(p => Wildcard.Matches(p, f))))
                {
                    Add(name, file);
                }
            }
            return true;
        }

        /// <summary>Adds the entries of another zip file.</summary>
        public bool AppendZip(string zipFileName)
        {
            return Read(() => File.ReadAllBytes(zipFileName), false);
        }

        public bool OpenZip(string zipPath)
        {
            entries.Clear();
            FileName = zipPath;
            return Read(() => File.ReadAllBytes(zipPath), true);
        }

        public bool OpenBd(BinData binData)
        {
            entries.Clear();
            return Read(() => binData.Data, true);
        }

        private bool Read(Func<byte[]> archive, bool opened)
        {
            try
            {
                byte[] data = archive();
                using (var file = new SharpZip.ZipFile(new MemoryStream(data)))
                {
                    foreach (SharpZip.ZipEntry entry in file)
                    {
                        string name = entry.Name;
                        entries.RemoveAll(e => e.FileName == name);
                        entries.Add(new ZipEntry(this, name, entry.IsDirectory, entry.DateTime, () => ReadEntry(data, name)));
                        PasswordProtect |= opened && entry.IsCrypted;
                    }
                }
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex) || ex is SharpZip.ZipException)
            {
                LastErrorText = ex.Message;
                return false;
            }
        }

        private byte[] ReadEntry(byte[] archive, string name)
        {
            using (var file = new SharpZip.ZipFile(new MemoryStream(archive)) { Password = DecryptPassword ?? password })
            using (var content = new MemoryStream())
            {
                file.GetInputStream(file.GetEntry(name)).CopyTo(content);
                return content.ToArray();
            }
        }

        /// <summary>Writes the entries to FileName.</summary>
        public bool WriteZip()
        {
            try
            {
                bool aes = Encryption != 0 && !string.IsNullOrEmpty(EncryptPassword);
                var archive = new MemoryStream();
                using (var output = new SharpZip.ZipOutputStream(archive))
                {
                    output.Password = aes ? EncryptPassword : PasswordProtect && !string.IsNullOrEmpty(password) ? password : null;
                    foreach (ZipEntry entry in entries)
                    {
                        byte[] data = entry.IsDirectory ? new byte[0] : entry.Content();
                        output.PutNextEntry(new SharpZip.ZipEntry(entry.FileName) { DateTime = entry.Modified, AESKeySize = aes && !entry.IsDirectory ? EncryptKeyLength : 0 });
                        output.Write(data, 0, data.Length);
                    }
                }
                File.WriteAllBytes(FileName, archive.ToArray());
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex) || ex is SharpZip.ZipException)
            {
                LastErrorText = ex.Message;
                return false;
            }
        }

        /// <summary>Extracts every entry under the directory; the number of files written, or -1 on an error.</summary>
        public int Unzip(string dirPath)
        {
            return Extract(dirPath, entries);
        }

        /// <summary>Extracts the entries whose names match the pattern (* and ?); the number of files written, or -1.</summary>
        public int UnzipMatching(string dirPath, string pattern, bool verbose)
        {
            return Extract(dirPath, entries.Where(e => Wildcard.Matches(pattern, e.FileName)));
        }

        /// <summary>Extracts the entries whose files are missing under the directory or older than the entry.</summary>
        public bool ExtractNewer(string dirPath)
        {
            return Extract(dirPath, entries.Where(e => !File.Exists(e.TargetPath(dirPath)) || File.GetLastWriteTime(e.TargetPath(dirPath)) < e.Modified)) >= 0;
        }

        private int Extract(string dirPath, IEnumerable<ZipEntry> chosen)
        {
            int count = 0;
            foreach (ZipEntry entry in chosen.ToList())
            {
                if (!entry.IsDirectory && File.Exists(entry.TargetPath(dirPath)) && !OverwriteExisting) continue;
                if (!entry.ExtractInto(dirPath)) return -1;
                if (!entry.IsDirectory) count++;
            }
            return count;
        }

        public ZipEntry GetEntryByIndex(int index)
        {
            return index >= 0 && index < entries.Count ? entries[index] : null;
        }

        public ZipEntry GetEntryByName(string entryName)
        {
            return entries.FirstOrDefault(e => e.FileName == entryName);
        }

        internal void Fail(Exception ex)
        {
            LastErrorText = ex.Message;
        }
    }
}
