/*
 * Plain settings classes: SgCleanupOptions holds an array of SgDirectory entries, each giving a
 * folder path, file pattern, day count and search depth, plus an SgDirectoryDeletion with
 * directory flags.
 */
using System.IO;


namespace CydeRex
{

    public class SgCleanupOptions
    {
        public SgDirectory[] SgDirOptions { get; set; }
    }


    public class SgDirectoryDeletion
    {
        public bool  CleanupEmptyDirs       { get; set; }
        public bool  DeleteTopDir           { get; set; }
        public bool  DeleteEmptySubDirs     { get; set; }
        public bool  ForceDeleteFilesNotMatchingSearchPattern { get; set; }

        /// <summary>
        /// Only CleanupEmptyDirs and DeleteEmptySubDirs default to true, while DeleteTopDir and
        /// ForceDeleteFilesNotMatchingSearchPattern stay false.
        /// </summary>
        public SgDirectoryDeletion()
        {
            CleanupEmptyDirs =  true;
            DeleteEmptySubDirs= true;
        }

    }


    public class SgDirectory
    {
        public bool          Enabled          { get; set; }
        public string        TaskName         { get; set; }
        public string        Path             { get; set; }
        public string        SearchPattern    { get; set; }
        public int           DeleteAfterXDays { get; set; }
        public SearchOption  SearchOption     { get; set; }
        public SgDirectoryDeletion DirDeletion             { get; set; }
        public bool          OverlayAppSettings { get; set; }

        /// <summary>
        /// In a new entry, pattern "*" matches every name and the search covers only the top
        /// directory. DirDeletion is never null, Path stays null, Enabled is false and
        /// DeleteAfterXDays is zero.
        /// </summary>
        public SgDirectory()
        {
            TaskName      = string.Empty;
            SearchPattern = @"*";
            SearchOption  = SearchOption.TopDirectoryOnly;
            DirDeletion   = new SgDirectoryDeletion();
        }
    }
}
