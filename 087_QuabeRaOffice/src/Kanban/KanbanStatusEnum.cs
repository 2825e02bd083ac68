namespace QuabeRa.Office.Kanban
{
    /// <summary>
    /// Board columns in workflow order; reordering members changes their underlying integer values.
    /// </summary>
    public enum KanbanStatusEnum
    {
        ToDo,
        Planned,
        Doing,
        Testing,
        Done
    }
}
