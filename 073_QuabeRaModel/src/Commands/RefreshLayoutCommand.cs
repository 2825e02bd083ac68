/*
 * Provides an always-enabled Refresh command for the schema designer that calls the view model's
 * RefreshLayout. It gets its view model binding from SchemaCommandBase.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.Commands
{
    public class RefreshLayoutCommand : SchemaCommandBase
    {
        public RefreshLayoutCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Layout";

        public override string Caption => "Refresh";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.RefreshLayout();
        }
    }

}
