/*
 * Builds the class code for a designed form. The constructor queues an image-name attribute when
 * the form has one, then a FormPropertyBuilder for each form property and, last, one
 * FormRelationshipBuilder, so relationship code follows the ordinary properties. GetClassCode maps
 * the form type to a template name and wraps the joined property code in a class, with the
 * attribute lines placed in front.
 */
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.Builder
{
    public class FormClassBuilder : ClassBuilderBase
    {
        protected FormObject form;

        public FormClassBuilder(FormObject formObject)
        {
            this.form = formObject;
            if (!string.IsNullOrEmpty(form.FormImageName))
            {
                this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.ImageNameAttribute(this.form.FormImageName));
            }

            foreach (FormPropertyObject property in this.form.Properties)
            {
                this.properties.Add(new FormPropertyBuilder(property));
            }
            // Added after the property loop, so its relation code comes after all property code in
            // the output.
            this.properties.Add(new FormRelationshipBuilder(form));
        }

        #region Overridden Methods

        public override string GetClassCode()
        {
            String baseCode = base.GetClassCode();
            String classTemplateName = "";
            bool isSpecialFile = false;

            // Form types absent from this switch leave the template name empty and fall through to
            // the plain class overload below; e.g. Person maps to "Person" but Schedule maps to
            // "Event".
            switch (this.form.FormType)
            {
                case FormObjectType.Person:
                    classTemplateName = "Person";
                    break;
                case FormObjectType.Organization:
                    classTemplateName = "Organization";
                    break;
                case FormObjectType.Task:
                    classTemplateName = "Task";
                    break;
                case FormObjectType.Schedule:
                    classTemplateName = "Event";
                    break;
                case FormObjectType.MailMerge:
                    classTemplateName = "DocumentTemplateObject";
                    // isSpecialFile is set for every case from MailMerge onward and is passed only
                    // to the template overload; the first four cases leave it false.
                    isSpecialFile = true;
                    break;
                case FormObjectType.TreeList:
                    classTemplateName = "TreeListBaseObject";
                    isSpecialFile = true;
                    break;
                case FormObjectType.Word:
                    classTemplateName = "DocumentObject";
                    isSpecialFile = true;
                    break;
                case FormObjectType.Spreadsheet:
                    classTemplateName = "SpreadsheetObject";
                    isSpecialFile = true;
                    break;
                case FormObjectType.SpreadsheetMailMerge:
                    classTemplateName = "SpreadsheetTemplateObject";
                    isSpecialFile = true;
                    break;
                case FormObjectType.Pdf:
                    classTemplateName = "BrireraPdfObject";
                    isSpecialFile = true;
                    break;
                case FormObjectType.Diagram:
                    classTemplateName = "BrireraDiagramObject";
                    isSpecialFile = true;
                    break;
                case FormObjectType.OauthOne:
                    classTemplateName = "OauthOneAccount";
                    isSpecialFile = true;
                    break;
                case FormObjectType.OauthTwo:
                    classTemplateName = "OauthAccount";
                    isSpecialFile = true;
                    break;
            }

            // Spaces are stripped from the form name to make the class name, e.g. "Sales Order"
            // becomes "SalesOrder".
            string name = this.GetConcatName(form.Name);
            if (String.IsNullOrEmpty(classTemplateName))
            {
                return SetClassAttributes(QuabeRa.CodeParser.ClassStatements.GetClassCode(name, baseCode));
            }
            else
            {
                return SetClassAttributes(QuabeRa.CodeParser.ClassStatements.GetClassCode(name, classTemplateName, baseCode, isSpecialFile));
            }
        }
        #endregion
    }
}
