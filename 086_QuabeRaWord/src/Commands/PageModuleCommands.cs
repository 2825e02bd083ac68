/*
 * Holds two document-view commands built on WordModuleCommandBase, so both act on an
 * IDocumentViewModel. Capture calls CaptureImage and Add Variable calls AddVariable, and neither
 * is ever disabled because each CanExecute returns true.
 */
using DevExpress.Mvvm;
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public class CaptureImageCommand : WordModuleCommandBase
    {
        public CaptureImageCommand(IDocumentViewModel viewModel) : base(viewModel)
        {

        }
        public override string SvgImageName
        {
            get { return "TakePicture"; }
        }
        public override string Caption
        {
            get { return "Capture"; }
        }
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            this.Control.CaptureImage();
        }
    }
    public class AddVariableCommand : WordModuleCommandBase
    {
        public AddVariableCommand(IDocumentViewModel viewModel) : base(viewModel)
        {

        }
        /// <summary>
        /// Uses the same icon name as the Capture command, so both buttons show the same image.
        /// </summary>
        public override string SvgImageName
        {
            get { return "TakePicture"; }
        }
        public override string Caption
        {
            get { return "Add Variable"; }
        }
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            this.Control.AddVariable();
        }
    }

}
