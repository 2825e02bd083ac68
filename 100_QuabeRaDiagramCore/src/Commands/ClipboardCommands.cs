/*
 * Ribbon commands for pasting and copying diagram content. Each is built on DiagramCommandBase
 * from an IDiagramViewModelBase, asks Control whether it is enabled and then hands the operation
 * to Control.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class PasteDiagramCommand : DiagramCommandBase
    {
        public PasteDiagramCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string ImageName => "paste";
        public override string Caption => "Paste";
        public override string SvgImageName => "Paste";

        /// <summary>
        /// Paste is the only command in this file that overrides the ribbon style; the copy
        /// commands keep whatever DiagramCommandBase provides.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        /// <summary>
        /// Enablement comes from Control.IsPasteEnabled rather than from the item selection count
        /// used by the align and arrange commands.
        /// </summary>
        public override bool CanExecute()
        {
            return this.Control.IsPasteEnabled();
        }

        public override void Execute()
        {
            this.Control.Paste();
        }
    }

    public class CopyDiagramCommand : DiagramCommandBase
    {
        public CopyDiagramCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string ImageName => "copy";
        public override string SvgImageName => "Copy";

        public override string Caption => "Copy";

        public override bool CanExecute()
        {
            return this.Control.IsCopyEnabled();
        }

        public override void Execute()
        {
            this.Control.Copy();
        }
    }

    /// <summary>
    /// Uses the same caption, images, enablement check and Copy call as CopyDiagramCommand, so the
    /// two differ only by type.
    /// </summary>
    public class LargeImageCopyCommand : DiagramCommandBase
    {
        public LargeImageCopyCommand(IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string ImageName => "copy";
        public override string SvgImageName => "Copy";

        public override string Caption => "Copy";

        public override bool CanExecute()
        {
            return this.Control.IsCopyEnabled();
        }

        public override void Execute()
        {
            this.Control.Copy();
        }
    }
}
