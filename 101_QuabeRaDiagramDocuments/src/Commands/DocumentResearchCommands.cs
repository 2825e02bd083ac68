/*
 * A single command that opens the research form on an IResearch object, with ResearchCommandBase
 * supplying the shared image resource prefix. The command is always enabled and forwards execution
 * to ShowResearch.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Commands
{
    public abstract class ResearchCommandBase : CommandControl<IResearch>
    {
        public ResearchCommandBase(IResearch viewModel)
            : base(viewModel)
        {
        }
        protected override string ImageResourcePrefix
        {
            get
            {
                return "QuabeRa.Diagram.Documents.Images";
            }
        }
    }

    public class ShowResearchFormCommand : ResearchCommandBase
    {
        public ShowResearchFormCommand(IResearch viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "research";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Research";
            }
        }
        public override string Caption
        {
            get
            {
                return "Research";
            }
        }

        /// <summary>
        /// Always true, so the research command is offered in every state of the view model.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Delegates to the IResearch object; the command passes no arguments and holds no state of
        /// its own.
        /// </summary>
        public override void Execute()
        {
            base.Control.ShowResearch();
        }
    }
}
