/*
 * A single, always-enabled Research command that hands off to the IResearch view model's
 * ShowResearch.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;


namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// Binds commands to IResearch, which they reach as Control.
    /// </summary>
    public abstract class ResearchCommandBase : CommandControl<IResearch>
    {
        public ResearchCommandBase(IResearch viewModel) : base(viewModel)
        {
        }
    }
    public class ShowResearchFormCommand : ResearchCommandBase
    {
        public ShowResearchFormCommand(IResearch viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "Research"; }
        }
        public override string Caption
        {
            get { return "Research"; }
        }

        /// <summary>
        /// No state is checked, so the command stays enabled whatever the view model holds.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.ShowResearch();
        }
    }
}
