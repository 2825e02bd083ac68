/*
 * Declares a module object that points to an external document through an id string and a type
 * string. It also carries a name, a description and a ContentTypeEnum value.
 */
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Spreadsheet.Interfaces;

namespace QuabeRa.Office.Interfaces
{
    public interface IDocumentModuleObject : IModuleObject
    {
        string Name { get; set; }
        string Description { get; set; }
        string DocumentId { get; set; }
        string DocumentType { get; set; }
        ContentTypeEnum ContentType { get; set; }
    }
}
