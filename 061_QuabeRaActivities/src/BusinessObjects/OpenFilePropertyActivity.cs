/*
 * Writes the file stored in a record's file property to a new temporary folder and opens it. The
 * property is read by reflection from the record's runtime type and cast to FileData; a null or
 * empty value does nothing. If creating the folder or the file fails, the path is logged through
 * Tracer and the exception is rethrown.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Diagnostics;
using System.IO;
using System.Windows;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Automation.Core;
using DevExpress.ExpressApp.Utils;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Open File")]
    public sealed class InitOpenFilePropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(DependencyObject target)
        {
            return new OpenFilePropertyActivity<string>();
        }
    }

    [Activity("Open File")]
    public sealed class OpenFilePropertyActivity<T> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        public OpenFilePropertyActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            T bo = Record.Get(context);
            string propertyName = Property.Get(context);

            // The property must exist and hold either a FileData or null. A missing property name
            // throws here, and so does a value of another type.
            FileData fileData = (FileData)bo.GetType().GetProperty(propertyName).GetValue(bo, null);

            if (fileData != null)
            {
                Open(fileData);
            }
        }

        private void Open(IFileData fileData)
        {
            Guard.ArgumentNotNull(fileData, "fileData");
            // Empty file data is skipped silently.
            if (!FileDataHelper.IsFileDataEmpty(fileData))
            {
                // Each call gets a fresh folder named by a braced Guid, so the same file name can
                // be opened repeatedly without clashing.
                string tempDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("B"));
                try
                {
                    Directory.CreateDirectory(tempDirectory);
                }
                catch
                {
                    Tracer.LogValue("tempDirectory", tempDirectory);
                    // The bare throw keeps the original exception and stack trace after logging.
                    throw;
                }
                string tempFileName = Path.Combine(tempDirectory, fileData.FileName);
                try
                {
                    // CreateNew fails if the file already exists; the unique folder prevents that.
                    using (FileStream tempFileStream = new FileStream(tempFileName, FileMode.CreateNew))
                    {
                        fileData.SaveToStream(tempFileStream);
                    }
                    // Process.Start on a file path launches the application associated with the
                    // file's extension.
                    Process.Start(tempFileName);
                }
                catch
                {
                    Tracer.LogValue("tempFileName", tempFileName);
                    throw;
                }
            }
        }

    }
}
