/*
 * Declares a Kanban board whose status and label category collections can be replaced, and whose
 * card collection is get-only.
 */
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Attributes;

namespace QuabeRa.Office.Kanban.Interfaces
{
    public interface IKanbanBoard : IModuleObject
    {
        KanbanStatusCollection StatusCategories { get; set; }
        KanbanLabelCollection LabelCategories { get; set; }
        KanbanCardCollection Cards { get; }
    }
}
