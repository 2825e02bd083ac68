/*
 * Supplies the Print and Clear commands for a page's notes. Both are bound to an IPageNotes source
 * through a shared abstract base. Both stay disabled until the source reports HasNotes, and then
 * each forwards its action to that source.
 */
using DevExpress.Mvvm;
using QuabeRa.Commands;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public abstract class NotesModuleCommandBase : CommandControl<IPageNotes>
    {
        public NotesModuleCommandBase(IPageNotes source) : base(source)
        {

        }
    }
    public class PrintNotesCommand : NotesModuleCommandBase
    {
        public PrintNotesCommand(IPageNotes video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "Print"; }
        }
        public override string Caption
        {
            get { return "Print"; }
        }
        public override bool CanExecute()
        {
            return this.Control.HasNotes;
        }

        public override void Execute()
        {
            this.Control.PrintNotes();
        }
    }
    public class ClearNotesCommand : NotesModuleCommandBase
    {
        public ClearNotesCommand(IPageNotes video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "RemoveNote"; }
        }
        public override string Caption
        {
            get { return "Clear"; }
        }
        public override bool CanExecute()
        {
            return this.Control.HasNotes;
        }

        /// <summary>
        /// Clears through the source directly, with no confirmation step in the command itself.
        /// </summary>
        public override void Execute()
        {
            this.Control.ClearNotes();
        }
    }


}
