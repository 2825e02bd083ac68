/*
 * Exposes file operations as workflow activities built around FileItem, which is constructed from
 * a path. Activities that take a string path create a fresh FileItem themselves, and the Open
 * activities also open it in one mode and return it still open, so later activities such as Rename
 * File, Get File Size, Read Binary File or Get File Open Error can work on that same item. Read
 * Text File handles everything in one Execute: it opens, reads and closes. The encoding, data and
 * write activities call static FileItem helpers with a path or a byte array rather than with an
 * opened item, so the item's open state plays no part in them.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    #region File Activities

    /// <summary>
    /// Uses Path.GetFileName, which keeps only the part after the last directory separator:
    /// C:\data\report.txt gives report.txt, a path ending in a separator gives an empty string and
    /// a null path gives null. No file is touched, so the file need not exist. AllowDrillIn =
    /// false, set on every activity here, stops the designer from opening the activity in a
    /// drill-down view.
    /// </summary>
    [Activity("Get File Name")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileGetNameActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute text, here "Get File Name", so the label
        /// and the attribute cannot drift apart; all constructors in this file follow this pattern.
        /// </summary>
        public FileGetNameActivity()
        {
            DisplayName = typeof(FileGetNameActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filename = Path.GetFileName(File.Get(context));
            Result.Set(context, filename);
        }
    }

    /// <summary>
    /// Returns the FileItem without closing it, so the item is still open when this activity
    /// completes; within this file only Read Text File calls FileClose.
    /// </summary>
    [Activity("Open File For Append")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileOpenAppendActivity : NativeActivity<FileItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public FileOpenAppendActivity()
        {
            DisplayName = typeof(FileOpenAppendActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = new FileItem(File.Get(context));
            // Opens the file for append, so writes go after the existing content.
            file.OpenForAppend();

            Result.Set(context, file);
        }
    }

    /// <summary>
    /// Opens the item for reading and returns it still open, ready for activities that take a
    /// FileItem.
    /// </summary>
    [Activity("Open File for Read")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileOpenReadActivity : NativeActivity<FileItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public FileOpenReadActivity()
        {
            DisplayName = typeof(FileOpenReadActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = new FileItem(File.Get(context));
            file.OpenForRead();

            Result.Set(context, file);
        }
    }

    /// <summary>
    /// Opens the item in read/write mode through OpenForReadWrite; like the other Open activities,
    /// it returns the item still open.
    /// </summary>
    [Activity("Open File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileOpenReadWriteActivity : NativeActivity<FileItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public FileOpenReadWriteActivity()
        {
            DisplayName = typeof(FileOpenReadWriteActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = new FileItem(File.Get(context));
            file.OpenForReadWrite();

            Result.Set(context, file);
        }
    }

    /// <summary>
    /// The four Open activities differ only in the open call; each builds a new FileItem from the
    /// path, so two runs on the same path yield two separate items.
    /// </summary>
    [Activity("Open File for Write")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileOpenWriteActivity : NativeActivity<FileItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public FileOpenWriteActivity()
        {
            DisplayName = typeof(FileOpenWriteActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = new FileItem(File.Get(context));
            file.OpenForWrite();

            Result.Set(context, file);
        }
    }

    /// <summary>
    /// Renames the file behind an existing FileItem to the New value and returns FileRename's bool;
    /// whether New must be a full path or a bare name is up to FileRename.
    /// </summary>
    [Activity("Rename File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileRenameActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        [RequiredArgument]
        public InArgument<string> New { get; set; }

        public FileRenameActivity()
        {
            DisplayName = typeof(FileRenameActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            var newfile = New.Get(context);
            Result.Set(context, file.FileRename(newfile));
        }
    }

    /// <summary>
    /// Returns the item's LastModified value as it is when Execute runs; this activity does not
    /// open the file first.
    /// </summary>
    [Activity("Get File Changed Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetFileChangedDateActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public GetFileChangedDateActivity()
        {
            DisplayName = typeof(GetFileChangedDateActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var lastmodify = File.Get(context).LastModified;
            Result.Set(context, lastmodify);
        }
    }

    /// <summary>
    /// Returns FileSize() of an existing item as an int; the item is not opened here, so it can
    /// come from New File Item or from an Open activity.
    /// </summary>
    [Activity("Get File Size")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileSizeActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public FileSizeActivity()
        {
            DisplayName = typeof(FileSizeActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            Result.Set(context, file.FileSize());
        }
    }

    /// <summary>
    /// Detects an encoding name from raw bytes already in the workflow by passing them straight to
    /// FileItem.GetFileEncoding; no file is involved.
    /// </summary>
    [Activity("Get Binary Encoding")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetBinaryEncodingActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<byte[]> Content { get; set; }

        public GetBinaryEncodingActivity()
        {
            DisplayName = typeof(GetBinaryEncodingActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var content = Content.Get(context);
            Result.Set(context, FileItem.GetFileEncoding(content));
        }
    }

    /// <summary>
    /// Returns a string, not bytes: ReadBinaryToString reads the item's contents using the Encoding
    /// text, which is passed through unchanged.
    /// </summary>
    [Activity("Read Binary File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetFileBinaryStringActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        [RequiredArgument]
        public InArgument<string> Encoding { get; set; }

        public GetFileBinaryStringActivity()
        {
            DisplayName = typeof(GetFileBinaryStringActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            var encoding = Encoding.Get(context);
            Result.Set(context, file.ReadBinaryToString(encoding));
        }
    }

    /// <summary>
    /// Only FilePath is passed to the static GetFileData, so the item is used for nothing beyond
    /// its path.
    /// </summary>
    [Activity("Get File Data")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetFileDataActivity : NativeActivity<byte[]>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public GetFileDataActivity()
        {
            DisplayName = typeof(GetFileDataActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            Result.Set(context, FileItem.GetFileData(file.FilePath));
        }
    }

    /// <summary>
    /// Unlike Get Binary Encoding, this passes the item's FilePath, so detection works on the file
    /// at that path rather than on bytes held in the workflow.
    /// </summary>
    [Activity("Get File Encoding")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetFileItemEncodingActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public GetFileItemEncodingActivity()
        {
            DisplayName = typeof(GetFileItemEncodingActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            Result.Set(context, FileItem.GetFileEncoding(file.FilePath));
        }
    }

    /// <summary>
    /// The Open activities return the item without any success flag, so this activity is how a
    /// workflow gets the text FileOpenError reports for that item.
    /// </summary>
    [Activity("Get File Open Error")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetFileOpenErrorActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public GetFileOpenErrorActivity()
        {
            DisplayName = typeof(GetFileOpenErrorActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            Result.Set(context, file.FileOpenError());
        }
    }

    /// <summary>
    /// Takes a path, not a FileItem, and runs the whole sequence itself: open for reading,
    /// ReadTextFile, FileClose, then set the result. The text is stored before FileClose, so the
    /// item is already closed when the result reaches the workflow.
    /// </summary>
    [Activity("Read Text File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetFileTextActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public GetFileTextActivity()
        {
            DisplayName = typeof(GetFileTextActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = new FileItem(File.Get(context));
            file.OpenForRead();

            var result = file.ReadTextFile();
            file.FileClose();
            Result.Set(context, result);
        }
    }

    /// <summary>
    /// Encoding.Default turns the string into bytes first, so on .NET Framework the detected
    /// charset reflects the system ANSI code page's conversion and not where the text came from.
    /// Characters that code page cannot represent are replaced before detection, and a null Content
    /// makes GetBytes throw ArgumentNullException.
    /// </summary>
    [Activity("Get String CharSet")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetStringCharSetActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Content { get; set; }

        public GetStringCharSetActivity()
        {
            DisplayName = typeof(GetStringCharSetActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var content = Content.Get(context);
            // Same helper as Get Binary Encoding, called with the string's bytes.
            Result.Set(context, FileItem.GetFileEncoding(System.Text.Encoding.Default.GetBytes(content)));
        }
    }

    /// <summary>
    /// Creates a FileItem for the path without opening it, which suits activities that use only the
    /// path, such as Get File Data or Get File Encoding.
    /// </summary>
    [Activity("New File Item")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class NewFileItemActivity : NativeActivity<FileItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public NewFileItemActivity()
        {
            DisplayName = typeof(NewFileItemActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = new FileItem(File.Get(context));
            Result.Set(context, file);
        }
    }

    /// <summary>
    /// Writes the byte array to the path through the static FileItem.WriteFile, with no FileItem
    /// instance, and returns its bool result.
    /// </summary>
    [Activity("Write Binary File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class WriteBinaryFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        [RequiredArgument]
        public InArgument<byte[]> Content { get; set; }

        public WriteBinaryFileActivity()
        {
            DisplayName = typeof(WriteBinaryFileActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            var content = Content.Get(context);
            Result.Set(context, FileItem.WriteFile(file, content));
        }
    }

    /// <summary>
    /// Makes the same WriteFile call as Write Binary File but passes string content; whether
    /// existing content is replaced or kept is decided by WriteFile.
    /// </summary>
    [Activity("Write Text to File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class WriteTextFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        [RequiredArgument]
        public InArgument<string> Content { get; set; }

        public WriteTextFileActivity()
        {
            DisplayName = typeof(WriteTextFileActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            var content = Content.Get(context);
            Result.Set(context, FileItem.WriteFile(file, content));
        }
    }

    #endregion File Activities
}
