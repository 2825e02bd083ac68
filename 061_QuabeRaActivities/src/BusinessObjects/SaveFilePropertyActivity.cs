/*
 * Writes the contents of a record's file property to a path given by the workflow. The property is
 * read by reflection and cast to FileData. When the property is null, nothing is written and no
 * error is raised.
 */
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
    [Activity("Save File to Path")]
    public sealed class InitSaveFilePropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(DependencyObject target)
        {
            return new SaveFilePropertyActivity<string>();
        }
    }

    [Activity("Save File to Path")]
    public sealed class SaveFilePropertyActivity<T> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public SaveFilePropertyActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            T bo = Record.Get(context);
            string propertyName = Property.Get(context);
            string filePath = File.Get(context);

            // A missing property name throws here, and a value that is not FileData fails the
            // cast.
            FileData fileData = (FileData)bo.GetType().GetProperty(propertyName).GetValue(bo, null);
            if (fileData != null)
            {
                Save(filePath, fileData);
            }
        }

        void Save(string path, IFileData fileData)
        {
            // FileMode.Create truncates and overwrites an existing file. The target folder must
            // already exist.
            using (FileStream fs = new FileStream(path, System.IO.FileMode.Create))
            {
                fileData.SaveToStream(fs);
            }
        }
    }
}
