/*
 * Holds the base class for commands bound to a REST model view model, and one command that calls
 * ShowRelations on that view model while a form is selected.
 */
using QuabeRa.Commands;
using QuabeRa.Model.Interfaces;

namespace QuabeRa.Model.Commands
{
    /// <summary>
    /// Only passes the REST view model to CommandControl, so that subclasses reach it through
    /// Control.
    /// </summary>
    public abstract class RestModelCommandBase : CommandControl<IRestModelViewModel>
    {
        public RestModelCommandBase(IRestModelViewModel viewModel) : base(viewModel)
        {
        }
    }
    public class ShowRestFormRelationships : RestModelCommandBase
    {
        public ShowRestFormRelationships(IRestModelViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Relationships";

        public override string SvgImageName => "OneManyRelationship";

        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.ShowRelations();
        }
    }
}
