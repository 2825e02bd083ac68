/*
 * Defines import args keyed by a format id that is fixed after construction, plus an empty file
 * import list args type.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class ItemImportStartArgs : StartArgs
    {
        public int FormatId { get; private set; }

        public ItemImportStartArgs(int formatId)
        {
            FormatId = formatId;
        }

        /// <summary>
        /// Uses an as-cast, so a derived type with the same FormatId also counts as equal, and null
        /// yields false. No GetHashCode override accompanies it.
        /// </summary>
        public override bool Equals(object obj)
        {
            ItemImportStartArgs args = obj as ItemImportStartArgs;
            if (args != null) { return (FormatId == args.FormatId); }
            else { return false; }
        }
    }

    public class FileImportListStartArgs : StartArgs
    {

    }
}
