// Stand-in for DevExpress, which no registry serves: the state of a command's user interface that a command sets before it runs.
namespace DevExpress.Utils.Commands
{
    public interface ICommandUIState
    {
        bool Enabled { get; set; }

        bool Checked { get; set; }

        bool Visible { get; set; }
    }
}
