/*
 * Defines schema designer tool commands for panning, selecting, zooming and form content, each
 * passing on to one schema view model method. The pan and select checks read the view model's
 * current tool state, and zoom in and zoom out share IsZoomEnabled. The hyperlink, banner and text
 * commands also require the selected form's runtime type to pass an IStaticContent check.
 * ZoomSubCommand supplies an image and a caption and is always enabled.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.Commands
{
    public class PanToolCommand : SchemaCommandBase
    {
        public PanToolCommand(ISchemaViewModel diagram) : base(diagram)
        {
        }

        public override string SvgImageName => "Pan";

        public override string Caption => "Pan";

        /// <summary>
        /// Only the pan command in this document overrides RibbonStyle, and it asks for a large
        /// ribbon item.
        /// </summary>
        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        public override bool CanExecute()
        {
            // Enabled only while IsPanToolEnabled() returns true, and Execute then calls
            // PanToolEnabled().
            return Control.IsPanToolEnabled();
        }

        public override void Execute()
        {
            Control.PanToolEnabled();
        }
    }

    public class SelectToolCommand : SchemaCommandBase
    {
        public SelectToolCommand(ISchemaViewModel diagram) : base(diagram)
        {
        }

        public override string SvgImageName => "Select";

        public override string Caption => "Select";

        public override bool CanExecute()
        {
            // Unlike EnableSelectionToolCommand, which is enabled while selection is off, this
            // command is enabled only while IsSelectionToolEnabled() is true. Both call
            // SelectionToolEnable.
            return Control.IsSelectionToolEnabled();
        }

        public override void Execute()
        {
            Control.SelectionToolEnable();
        }
    }

    public class ZoomSubCommand : SchemaCommandBase
    {
        public ZoomSubCommand(ISchemaViewModel diagram) : base(diagram)
        {
        }

        public override string SvgImageName => "Zoom";

        public override string Caption => "Zoom";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }

    public class ZoomInCommand : SchemaCommandBase
    {
        public ZoomInCommand(ISchemaViewModel diagram) : base(diagram)
        {
        }

        public override string Caption => "Zoom In";

        public override bool CanExecute()
        {
            // Zoom in and zoom out both follow IsZoomEnabled(), so they are enabled and disabled
            // together.
            return Control.IsZoomEnabled();
        }

        public override void Execute()
        {
            Control.ZoomIn();
        }
    }

    public class ZoomOutCommand : SchemaCommandBase
    {
        public ZoomOutCommand(ISchemaViewModel diagram) : base(diagram)
        {
        }

        public override string Caption => "Zoom Out";

        public override bool CanExecute()
        {
            return Control.IsZoomEnabled();
        }

        public override void Execute()
        {
            Control.ZoomOut();
        }
    }

    public class FormHyperlinksCommand : SchemaCommandBase
    {
        public FormHyperlinksCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Hyperlink";

        public override string Caption => "Hyperlinks";

        public override bool CanExecute()
        {
            // The && short-circuits, so SelectedForm is only read when a form is selected. Its
            // runtime type is then passed with typeof(IStaticContent) to InheritsOrImplements. For
            // example, a selected form for which that call returns true enables Hyperlinks, Banner
            // and Text, and any other form leaves them disabled.
            return  (Control.IsFormSelected) && Control.SelectedForm.GetType().InheritsOrImplements(typeof(IStaticContent));
        }

        public override void Execute()
        {
            Control.ShowHyperlinks();
        }
    }

    public class FormBannersCommand : SchemaCommandBase
    {
        public FormBannersCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Image";

        public override string Caption => "Banner";

        public override bool CanExecute()
        {
            // Uses the same IStaticContent check as FormHyperlinksCommand.
            return (Control.IsFormSelected) && Control.SelectedForm.GetType().InheritsOrImplements(typeof(IStaticContent));
        }

        public override void Execute()
        {
            Control.ShowBanners();
        }
    }

    public class FormTextCommand : SchemaCommandBase
    {
        public FormTextCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "TextBox";

        public override string Caption => "Text";

        public override bool CanExecute()
        {
            // Uses the same IStaticContent check as FormHyperlinksCommand.
            return (Control.IsFormSelected) && Control.SelectedForm.GetType().InheritsOrImplements(typeof (IStaticContent));
        }

        public override void Execute()
        {
            Control.ShowTextCaptions();
        }
    }

    public class FormBrowserCommand : SchemaCommandBase
    {
        public FormBrowserCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Browser";

        public override string Caption => "Browsers";

        public override bool CanExecute()
        {
            // Unlike Hyperlinks, Banner and Text, Browsers needs only a selected form, with no
            // IStaticContent check.
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.ShowBrowsers();
        }
    }

    public class AddFormToLibraryCommand : SchemaCommandBase
    {
        public AddFormToLibraryCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "LibraryAdd";

        public override string Caption => "Add to Library";

        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            // Passes the view model's SelectedForm into AddLibraryForm; CanExecute limits this to
            // times when a form is selected.
            Control.AddLibraryForm(Control.SelectedForm);
        }
    }
}
