/*
 * Single-window view strategy that breaks out of the single window for detail views, opening each
 * in a new window, while other views use the base behavior. Messages whose Win type is Flyout
 * become a modal message-box flyout over the main form, with buttons and background chosen from
 * the message, and the picked button runs the matching OK or Cancel callback.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Repository;
using DialogResult = System.Windows.Forms.DialogResult;

namespace QuabeRa.DataBuilder.Views;

public class BrireraSdiViewStrategy : ShowInSingleWindowStrategy
{
    public BrireraSdiViewStrategy(XafApplication application) : base(application)
    {
    }

    protected override void ShowViewCore(ShowViewParameters parameters, ShowViewSource showViewSource)
    {
        // The test is on the created view, so a detail view opens in its own window even in
        // single-window mode.
        if (parameters.CreatedView is DetailView)
            ShowViewInNewWindow(parameters, showViewSource);
        else
            base.ShowViewCore(parameters, showViewSource);
    }

    protected override void ShowMessageCore(MessageOptions options)
    {
        if (options.Win.Type == WinMessageType.Flyout)
            ShowFlyoutPanel(options);
        else
            base.ShowMessageCore(options);
    }

    private void ShowFlyoutPanel(MessageOptions options)
    {
        var actions = GetDialogResults(options);

        FlyoutPanel flyoutPanel = new FlyoutPanel();
        FlyoutAction action = new FlyoutAction(actions);
        action.Caption = options.Win.Caption;
        action.Description = options.Message;

        FlyoutProperties properties = new FlyoutProperties();
        properties.Alignment = ContentAlignment.MiddleCenter;
        // An empty or null caption hides the caption row instead of showing a blank one.
        properties.ShowCaption = !string.IsNullOrEmpty(options.Win.Caption);
        properties.Style = FlyoutStyle.MessageBox;
        properties.Appearance.BackColor = GetBackColor(options.Type);

        // The flyout is parented to the main form of the repository's application, whatever view
        // raised the message.
        Form parent = TypeRepository.GetItem<IApplication>().MainForm;
        DialogResult result = ShowFlyoutDialog(options, parent, action, properties);
        ProcessUserChoice(result, options);
    }

    /// <summary>
    /// Unlisted information types share the default color.
    /// </summary>
    private Color GetBackColor(InformationType informationType)
    {
        switch (informationType)
        {
            case InformationType.Success:
                return ColorTranslator.FromHtml("#74C295");
            case InformationType.Warning:
                return ColorTranslator.FromHtml("#DBD25E");
            case InformationType.Error:
                return ColorTranslator.FromHtml("#D483B2");
            default:
                return ColorTranslator.FromHtml("#A1C5D1");
        }
    }

    private void ProcessUserChoice(DialogResult userChoice, MessageOptions options)
    {
        // Each callback runs only for its own button; a closed flyout returning another result
        // triggers nothing.
        if (userChoice == DialogResult.OK && options.OkDelegate != null) options.OkDelegate();

        if (userChoice == DialogResult.Cancel && options.CancelDelegate != null) options.CancelDelegate();
    }

    /// <summary>
    /// Cancel appears only with a cancel callback; for example, a message with both delegates
    /// yields [OK, Cancel], one with only OkDelegate yields [OK].
    /// </summary>
    private DialogResult[] GetDialogResults(MessageOptions options)
    {
        var result = new List<DialogResult>();
        result.Add(DialogResult.OK);
        if (options.CancelDelegate != null) result.Add(DialogResult.Cancel);

        return result.ToArray();
    }
}
