using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddKanbanCommand : DocumentCommandBase
    {
        public AddKanbanCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "kanban";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Todo";
            }
        }

        public override string Caption
        {
            get
            {
                return "Kanban";
            }
        }

        public override bool CanExecute()
        {
            // With no PDF loaded, the command stays disabled and AddContent is not reached through
            // it.
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Kanban);
        }
    }
}
