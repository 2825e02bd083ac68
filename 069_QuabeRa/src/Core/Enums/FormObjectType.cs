/*
 * Lists the kinds of form the program can build. Each member has a Description label, and most
 * also have a ComponentAccess attribute naming the SoftwareNameType editions that may use it.
 * Members take implicit values from 0 in declaration order, so inserting or reordering a member
 * shifts the value of every member after it.
 */
using System.ComponentModel;
using QuabeRa.Core.Attributes;

namespace QuabeRa.Core.Enums
{
    public enum FormObjectType
    {
        [Description("Organization Form")]
        Organization,
        [Description("Person Form")]
        Person,
        [Description("Task Form")]
        Task,
        /// <summary>
        /// Grid, Schedule, MailMerge, Word and Singleton list Express along with Expert and
        /// Professional. No member here lists Personal.
        /// </summary>
        [Description("Grid Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional, SoftwareNameType.Express)]
        Grid,
        [Description("Schedule Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional, SoftwareNameType.Express)]
        Schedule,
        /// <summary>
        /// TreeList, PivotGrid, both spreadsheet kinds, Diagram and Pdf list Expert and
        /// Professional but not Express.
        /// </summary>
        [Description("Tree List Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        TreeList,
        [Description("Pivot Grid Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        PivotGrid,
        /// <summary>
        /// The label reads Document Merge Form although the member is MailMerge. Word's label is
        /// likewise Document Form.
        /// </summary>
        [Description("Document Merge Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional, SoftwareNameType.Express)]
        MailMerge,
        [Description("Document Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional, SoftwareNameType.Express)]
        Word,
        [Description("Singleton Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional, SoftwareNameType.Express)]
        Singleton,
        [Description("Spreadsheet Merge Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        SpreadsheetMailMerge,
        [Description("Spreadsheet Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Spreadsheet,
        [Description("Diagram Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Diagram,
        [Description("Pdf Form"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Pdf,
        /// <summary>
        /// Customer, Website, Sales and Mindmap have no ComponentAccess attribute, and neither do
        /// Organization, Person and Task.
        /// </summary>
        [Description("Customer Form")]
        Customer,
        [Description("Website Form")]
        Website,
        [Description("Sales Form")]
        Sales,
        [Description("Mindmap Form")]
        Mindmap,
        /// <summary>
        /// The two OAuth forms, BasicAuthentication and Mail list Expert as their only edition.
        /// </summary>
        [Description("Oauth One Form"), ComponentAccess(SoftwareNameType.Expert)]
        OauthOne,
        [Description("Oauth Two Form"), ComponentAccess(SoftwareNameType.Expert)]
        OauthTwo,
        [Description("Basic Authentication Form"), ComponentAccess(SoftwareNameType.Expert)]
        BasicAuthentication,
        [Description("Mail Form"), ComponentAccess(SoftwareNameType.Expert)]
        Mail,
    }
}
