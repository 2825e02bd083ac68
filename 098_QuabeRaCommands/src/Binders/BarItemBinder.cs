using DevExpress.XtraBars;

namespace QuabeRa.Commands.Binders
{
    /// <summary>
    /// Shows a command on a bar or ribbon item (caption, image, style) and runs it on a click; a
    /// check item hands its checked state to the command's Value first.
    /// </summary>
    public class BarItemBinder : CommandBinder<BarItem>
    {
        protected override void Bind(ICommand command, BarItem source)
        {
            source.Caption = command.Caption;
            if (command.UseSvgImages)
                source.ImageOptions.SvgImage = command.SvgImage;
            if (command.UseImages)
            {
                source.ImageOptions.Image = command.Image;
                source.ImageOptions.LargeImage = command.LargeImage;
            }
            source.RibbonStyle = command.RibbonStyle;
            if (source is BarCheckItem checkItem && command.Value is bool isChecked)
                checkItem.Checked = isChecked;
            source.ItemClick += (sender, e) =>
            {
                if (!command.Enabled)
                    return;
                if (source is BarCheckItem check)
                    command.Value = check.Checked;
                command.Execute();
            };
            Update(command, source);
        }

        /// <summary>Enables the item as the command is, hiding it where the command asks so when disabled.</summary>
        public static void Update(ICommand command, BarItem item)
        {
            bool enabled = command.Enabled;
            item.Enabled = enabled;
            if (command.HideWhenDisabled)
                item.Visibility = enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
