/*
 * Builds class source for a designed form like FormClassBuilder, but it adds no class attributes.
 * The constructor queues a builder per property, then a relationship builder. GetClassCode picks
 * the base class from the form type, partly from statement constants and partly from literal type
 * names, and wraps the property code.
 */
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;

namespace QuabeRa.CodeParser.Builder
{
    public class SmartfloClassBuilder : ClassBuilderBase
    {
        protected FormObject form;

        public SmartfloClassBuilder(FormObject formObject)
        {
            form = formObject;
            foreach (var formProperty in form.Properties)
            {
                properties.Add(new FormPropertyBuilder(formProperty));
            }

            properties.Add(new FormRelationshipBuilder(form));
        }

        /// <summary>
        /// Compared with FormClassBuilder, Person, Organization, Task and BasicAuthentication have
        /// no case here, so they become plain classes. TreeList and Diagram use literal base names,
        /// and Mindmap has a case of its own. All listed types except Schedule are marked
        /// auditable.
        /// </summary>
        public override string GetClassCode()
        {
            string code = base.GetClassCode();
            string baseClass = "";
            bool isAuditable = false;
            switch (form.FormType)
            {
                case FormObjectType.Schedule:
                    baseClass = Statements.ClassStatements.TigerEventObjectBase;
                    break;
                case FormObjectType.MailMerge:
                    baseClass = Statements.ClassStatements.DocumentMergeObject;
                    isAuditable = true;
                    break;
                case FormObjectType.TreeList:
                    baseClass = "TreeObjectBase";
                    isAuditable = true;
                    break;
                case FormObjectType.Word:
                    baseClass = Statements.ClassStatements.DocumentObject;
                    isAuditable = true;
                    break;               
                case FormObjectType.Spreadsheet:
                    baseClass = Statements.ClassStatements.SpreadsheetObject;
                    isAuditable = true;
                    break;
                case FormObjectType.SpreadsheetMailMerge:
                    baseClass = Statements.ClassStatements.SpreadsheetMergeObject;
                    isAuditable = true;
                    break;
                case FormObjectType.Pdf:
                    baseClass = Statements.ClassStatements.PdfObject;
                    isAuditable = true;
                    break;
                case FormObjectType.Diagram:
                    baseClass = "DiagramDocumentObject";
                    isAuditable = true;
                    break;
                case FormObjectType.Mindmap:
                    baseClass = "MindmapDocumentObject";
                    isAuditable = true;
                    break;
                case FormObjectType.OauthOne:
                    baseClass = Statements.ClassStatements.OauthOneAccount;
                    isAuditable = true;
                    break;
                case FormObjectType.OauthTwo:
                    baseClass = Statements.ClassStatements.OauthAccount;
                    isAuditable = true;
                    break;
                case FormObjectType.Mail:
                    baseClass = Statements.ClassStatements.TigerAccountBase;
                    isAuditable = true;
                    break;
            }
            string name = GetConcatName(form.Name);
            // Because the attribute list is empty, SetClassAttributes contributes only a leading
            // CRLF before the class code.
            if (string.IsNullOrEmpty(baseClass))
            {
                return SetClassAttributes(Statements.ClassStatements.GetClassCode(name, code));
            }
            else
            {
                return SetClassAttributes(Statements.ClassStatements.GetClassCode(name, baseClass, code, isAuditable));
            }
        }
    }
}
