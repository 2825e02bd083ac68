/*
 * Defines the commands for a page's link list. A shared abstract base binds each command to an
 * IPageLinks source. Each concrete command supplies an icon name, a caption, an enable check and
 * an action, and the action is forwarded to that source.
 */
using DevExpress.Mvvm;
using QuabeRa.Commands;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public abstract class LinksModuleCommandBase : CommandControl<IPageLinks>
    {
        public LinksModuleCommandBase(IPageLinks source) : base(source)
        {

        }
    }
    public class AddLinkCommand : LinksModuleCommandBase
    {
        public AddLinkCommand(IPageLinks video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "AddHyperlink"; }
        }
        public override string Caption
        {
            get { return "Add"; }
        }
        /// <summary>
        /// Adding is never blocked, so the Add button does not depend on the current link state.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            this.Control.AddLink();
        }
    }

    public class RemoveLinkCommand : LinksModuleCommandBase
    {
        public RemoveLinkCommand(IPageLinks video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "RemoveHyperlink"; }
        }
        public override string Caption
        {
            get { return "Remove"; }
        }
        /// <summary>
        /// Enabled only while the source reports a link as selected. The command passes no link to
        /// RemoveLink, so which link goes is decided by the source.
        /// </summary>
        public override bool CanExecute()
        {
            return this.Control.IsLinkSelected;
        }

        public override void Execute()
        {
            this.Control.RemoveLink();
        }
    }
    public class ClearLinksCommand : LinksModuleCommandBase
    {
        public ClearLinksCommand(IPageLinks video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "ClearHyperlinks"; }
        }
        public override string Caption
        {
            get { return "Clear"; }
        }
        /// <summary>
        /// Enabled only when the source reports HasLinks, so Clear is off for a page with no links.
        /// </summary>
        public override bool CanExecute()
        {
            return this.Control.HasLinks;
        }

        public override void Execute()
        {
            this.Control.ClearLinks();
        }
    }
}
