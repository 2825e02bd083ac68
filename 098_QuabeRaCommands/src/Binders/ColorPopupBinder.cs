/*
 * Two binders connect a color picker to a command: one takes a ColorSelectorControl and the other
 * takes the popup container that wraps one. On each color change the binder copies the picker's
 * SelectedColor into the command's Value and then calls Execute. The source and command from the
 * latest Bind call are kept in fields for the handler.
 */
using DevExpress.XtraEditors;

namespace QuabeRa.Commands.Binders
{
    public class ColorPopupBinder : CommandBinder<ColorSelectorControl>
    {
        private ColorSelectorControl clrPopup;
        private ICommand command;

        protected override void Bind(ICommand command, ColorSelectorControl source)
        {
            clrPopup = source;
            this.command = command;

            // The handler reads clrPopup and command, so both are assigned before this
            // subscription.
            clrPopup.SelectedColorChanged += ClrPopup_SelectedColorChanged;
        }

        private void ClrPopup_SelectedColorChanged(object sender, InnerColorPickControlSelectedColorChangedEventArgs e)
        {
            command.Value = clrPopup.SelectedColor;
            command.Execute();
        }
    }

    public class ColorPopupContainerBinder : CommandBinder<Controls.ColorPopupControlContainer>
    {
        private Controls.ColorPopupControlContainer clrPopup;
        private ICommand command;

        protected override void Bind(ICommand command, Controls.ColorPopupControlContainer source)
        {
            clrPopup = source;
            this.command = command;

            clrPopup.SelectedColorChanged += ClrPopup_SelectedColorChanged;
        }

        private void ClrPopup_SelectedColorChanged(object sender, InnerColorPickControlSelectedColorChangedEventArgs e)
        {
            // The container stores e.NewColor in SelectedColor before it raises this event, so
            // reading the property here yields the new color.
            command.Value = clrPopup.SelectedColor;
            command.Execute();
        }
    }
}
