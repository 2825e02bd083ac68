using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.BaseImpl.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Abstraction;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Kanban.Interfaces;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Office.SnapReport.Interfaces;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Office.Steps.Interfaces;
using QuabeRa.Office.Steps.Interfaces.Manual;

namespace QuabeRa.Office.Interfaces
{
    /// <summary>
    /// A module object that points at a stored document through DocumentId and DocumentType.
    /// </summary>
    public interface IDocumentModuleObject : IModuleObject
    {
        string Name { get; set; }
        string Description { get; set; }
        string DocumentId { get; set; }
        string DocumentType { get; set; }
        /// <summary>
        /// ContentType tells consumers how to treat the referenced document's content.
        /// </summary>
        ContentTypeEnum ContentType { get; set; }
    }
}
