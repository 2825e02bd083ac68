/*
 * Creates objects from a file using a stored import template and returns them as a list of T.
 * Template carries the template's Oid as text, and Path gives the file location. The template is
 * found in the object space, and an import helper is built on the template's class type and the
 * object space's session. One object is then created for each row of the file content.
 */
using System;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.BusinessObjects;
using System.Activities;
using QuabeRa.Core.Factory;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Attributes;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Collections.Generic;
using DevExpress.Xpo;
using QuabeRa.Core.Helper;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;
using QuabeRa.Data.Providers;
using DevExpress.ExpressApp;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Import Csv File"), DefaultTypeArgument(typeof(string))]
    public sealed class ImportApiActivity<T> : ObjectSpaceActivity<IList<T>>
        where T : class
    {
        [RequiredArgument]
        public InArgument<string> Template { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public ImportApiActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var strImportID = Template.Get(context);
            var Path = this.Path.Get(context);
            // An id that is not a valid Guid skips all the work and leaves the result unset.
            if(Guid.TryParse(strImportID, out var ImportID))
            { 
                var ObjectSpace = GetObjectSpace(context);
                // The cast requires the object space to be a MainObjectSpace, whose Session the
                // helper is built on.
                var Session = ((MainObjectSpace)ObjectSpace).Session;

                // This local shadows the Template argument, so from here on the name means the
                // template object.
                var Template = ObjectSpace.FindObject<ImportTemplateObject>(new BinaryOperator("Oid", ImportID));

                ImportHelper import = new ImportHelper(Type.GetType(Template.ClassType), Session);

                var list = new List<T>();
                import.FilePath = Path;
                import.InitializeTemplate(Template);
                // The content is read only after FilePath and the template are set on the helper,
                // and its row count drives the loop.
                var data = import.GetFileContent(null);
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    // Rows are addressed by index, so a file with 3 rows produces objects 0, 1 and
                    // 2 in file order. Each is cast to T, which throws if the template's class is
                    // not a T.
                    var newObject = import.CreateObject(i);
                    list.Add((T)newObject);
                }

                Result.Set(context, list);
            }
        }
    }
}
