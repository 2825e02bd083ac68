/*
 * Reads a CSV file through an import template stored in the object space and returns a collection
 * of new records, one per data row. The Template argument must be the template's Oid as a GUID
 * string. The template's ClassType names the table type, and that type's session backs both the
 * helper and the collection. The helper needs its file path and template set before the file
 * content is read and rows are turned into objects.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Import Csv File")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class ImportActivity<T> : ObjectSpaceActivity<RecordCollection<T>> where T : class {
        [RequiredArgument]
        public InArgument<string> Template { get; set; }
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public ImportActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            String templateKey = Template.Get(context);
            String filePath = Path.Get(context);

            // A value that is not a GUID ends the activity quietly and leaves Result unset.
            if (!Guid.TryParse(templateKey, out Guid result)) {
                return;
            }

            IMainObjectSpace objectSpace = GetObjectSpace(context);
            ImportTemplateObject template = (ImportTemplateObject) objectSpace.FindObject(typeof(ImportTemplateObject), new BinaryOperator("Oid", result));
            // Type.GetType resolves a name that is not assembly-qualified only from the calling
            // assembly and the core library, and returns null otherwise.
            Type tableType = Type.GetType(template.ClassType);

            Session session = objectSpace.GetSession(tableType);
            ImportHelper helper = new ImportHelper(tableType, session);

            RecordCollection<T> collection = new RecordCollection<T>(session, false);

            helper.FilePath = filePath;
            helper.InitializeTemplate(template);
            var data = helper.GetFileContent();

            // Row i of the table from GetFileContent becomes object i. Each object is cast to T,
            // so T must match the template's class.
            for (int i = 0; i < data.Rows.Count; i++) {
                object newObject = helper.CreateObject(i);
                collection.Add((T) newObject);
            }

            if (template.UpdateRecords) {
                template.Save();
            }

            Result.Set(context, collection);
        }
    }
}
