/*
 * Base for commands over a library list view model; it sets their image resource prefix to the
 * Modules.Diagram namespace rather than the Core one.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class LibraryListCommandBase: CommandControl<ILibraryListViewModel>
    {
        public LibraryListCommandBase(ILibraryListViewModel projects) : base(projects)
        {
        }

        protected override string ImageResourcePrefix => "QuabeRa.Modules.Diagram.Images";
    }
}
