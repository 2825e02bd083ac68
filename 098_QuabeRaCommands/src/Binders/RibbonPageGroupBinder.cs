using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.Commands.Binders
{
    /// <summary>
    /// A group command carries no action; the ribbon group it is bound to shows while the command
    /// is enabled.
    /// </summary>
    public class RibbonPageGroupBinder : CommandBinder<RibbonPageGroup>
    {
        protected override void Bind(ICommand command, RibbonPageGroup source) => Update(command, source);

        public static void Update(ICommand command, RibbonPageGroup group) => group.Visible = command.Enabled;
    }

    /// <summary>
    /// A page command carries no action either; the ribbon page it is bound to shows while the
    /// command is enabled.
    /// </summary>
    public class RibbonPageBinder : CommandBinder<RibbonPage>
    {
        protected override void Bind(ICommand command, RibbonPage source) => Update(command, source);

        public static void Update(ICommand command, RibbonPage page) => page.Visible = command.Enabled;
    }
}
