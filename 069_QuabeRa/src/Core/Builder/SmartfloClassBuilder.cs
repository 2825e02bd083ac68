/*
 * Generates C# source text for one class from a FormObject. The constructor fills the inherited
 * attributes and properties lists: an optional image-name attribute, one FormPropertyBuilder for
 * each form property, then a single FormRelationshipBuilder. GetClassCode takes the base class
 * output, picks a parent type name and a model flag from the form type, and passes them with the
 * form's concatenated name to ClassStatements. The result is wrapped by SetClassAttributes.
 */
#region Using


using QuabeRa.CodeParser;
using QuabeRa.Core.Attributes;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Manager;
using QuabeRa.Core.Helpers;

#endregion

namespace QuabeRa.Core.Builder
{
    public class SmartfloClassBuilder : ClassBuilderBase
    {
        #region Protected Fields

        protected FormObject form;

        #endregion

        #region Constructors

        public SmartfloClassBuilder(FormObject formObject)
        {
            form = formObject;

            // An image attribute is added only when the form has a non-empty image name; otherwise
            // none is emitted.
            if (!string.IsNullOrEmpty(form.FormImageName))
                attributes.Add(AttributeStatements.ImageNameAttribute(form.FormImageName));

            foreach (var property in form.Properties)
            {
                properties.Add(new FormPropertyBuilder(property));
            }

            // The relationship builder is added after the loop, so it always comes after every
            // property builder.
            properties.Add(new FormRelationshipBuilder(form));
        }

        #endregion

        #region Public Methods

        public override string GetClassCode()
        {
            // The base class output is built first because it is passed into ClassStatements as
            // the class body.
            var parent = base.GetClassCode();
            var assemblyName = "";
            var isModel = false;

            // Schedule maps to "Event" and leaves isModel false, while every other listed type
            // also sets isModel to true. Any form type not listed leaves assemblyName empty.
            switch (form.FormType)
            {
                case FormObjectType.Schedule:
                    assemblyName = "Event";
                    break;
                case FormObjectType.MailMerge:
                    assemblyName = "DocumentTemplateObject";
                    isModel = true;
                    break;
                case FormObjectType.TreeList:
                    assemblyName = "TreeListBaseObject";
                    isModel = true;
                    break;
                case FormObjectType.Word:
                    assemblyName = "DocumentObject";
                    isModel = true;
                    break;
                case FormObjectType.Spreadsheet:
                    assemblyName = "SpreadsheetObject";
                    isModel = true;
                    break;
                case FormObjectType.SpreadsheetMailMerge:
                    assemblyName = "SpreadsheetTemplateObject";
                    isModel = true;
                    break;
                case FormObjectType.Pdf:
                    assemblyName = "PdfObject";
                    isModel = true;
                    break;
                case FormObjectType.Diagram:
                    assemblyName = "DiagramDocumentObject";
                    isModel = true;
                    break;
                case FormObjectType.Mindmap:
                    assemblyName = "MindmapDocumentObject";
                    isModel = true;
                    break;

                case FormObjectType.OauthOne:
                    assemblyName = "OauthOneAccount";
                    isModel = true;
                    break;
                case FormObjectType.OauthTwo:
                    assemblyName = "OauthAccount";
                    isModel = true;
                    break;
            }

            var className = GetConcatName(form.Name);

            // An empty assemblyName selects the overload without a parent type. For example, a
            // form type missing from the switch gets a plain class rather than one built on a
            // named type.
            if (string.IsNullOrEmpty(assemblyName))
                return SetClassAttributes(ClassStatements.GetClassCode(className, parent));
            else
                return SetClassAttributes(ClassStatements.GetClassCode(className, assemblyName, parent, isModel));
        }

        #endregion
    }
}
