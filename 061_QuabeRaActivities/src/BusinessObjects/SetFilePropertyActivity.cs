/*
 * Loads a file from disk into a record's file property, creating the FileData object first when
 * the property is empty. The path is checked before the record is touched. The property is read,
 * and if needed written, by reflection on the record's runtime type. The contents are copied from
 * a read stream through FileDataHelper.LoadFromStream.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.IO;
using System.Windows;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using QuabeRa.Automation.Core;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Set File from Path")]
    public sealed class InitSetFilePropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(DependencyObject target)
        {
            return new SetFilePropertyActivity<string>();
        }
    }

    [Activity("Set File from Path")]
    public sealed class SetFilePropertyActivity<T> : ObjectSpaceActivity<T> where T : class
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public SetFilePropertyActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            T bo = Record.Get(context);
            string propertyName = Property.Get(context);
            string filePath = File.Get(context);
            var objectSpace = GetObjectSpace(context);

            // Because the path is checked first, a bad path leaves the record unchanged.
            if (!System.IO.File.Exists(filePath))
            {
                throw new Exception("File not found");
            }

            FileData fileData = (FileData)bo.GetType().GetProperty(propertyName).GetValue(bo, null);

            // The new FileData is created through the same object space this activity obtained,
            // then assigned to the record's property.
            if (fileData == null)
            {
                fileData = (FileData)objectSpace.CreateObject(typeof(FileData));
                bo.GetType().GetProperty(propertyName).SetValue(bo, fileData);
            }

            var fileInfo = new FileInfo(filePath);
            // FileShare.ReadWrite allows reading a file that another process still has open for
            // writing.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // fileInfo.Name is the file name without its folder; for example, C:\in\report.pdf
                // gives report.pdf.
                FileDataHelper.LoadFromStream(fileData, fileInfo.Name, fs, fileInfo.FullName);
            }
        }
    }
}
