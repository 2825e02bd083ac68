namespace QuabeRa.Kanban.Interfaces
{
    /// <summary>
    /// The window that the tile menu opens for a board, made with the board's id (empty for a new board).
    /// </summary>
    public interface IMainKanbanForm
    {
    }
}
