/*
 * Multiple-window view strategy that replaces Flyout-type messages with a modal message-box flyout
 * over the main form and sends every other message to the base strategy. GetDialogResults picks
 * the buttons from the message's callbacks, GetBackColor picks the background, and after the
 * flyout returns, ProcessUserChoice runs the callback for the chosen button.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Repository;
using DialogResult = System.Windows.Forms.DialogResult;

namespace QuabeRa.DataBuilder.Views;

public class DataShowInMultipleWindowStrategy : ShowInMultipleWindowsStrategy
{
    public DataShowInMultipleWindowStrategy(XafApplication application) : base(application)
    {
    }

    /// <summary>
    /// Alert-control messages keep the base behavior unchanged.
    /// </summary>
    protected override AlertControl ShowMessageWithAlertControl(MessageOptions options)
    {
        return base.ShowMessageWithAlertControl(options);
    }

    protected override void ShowMessageCore(MessageOptions options)
    {
        // Only Flyout messages take the custom path.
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
        // Without a caption the flyout shows only the message text.
        properties.ShowCaption = !string.IsNullOrEmpty(options.Win.Caption);
        properties.Style = FlyoutStyle.MessageBox;
        properties.Appearance.BackColor = GetBackColor(options.Type);

        // The parent form is looked up through TypeRepository rather than taken from the current
        // window.
        Form parent = TypeRepository.GetItem<IApplication>().MainForm;
        DialogResult result = ShowFlyoutDialog(options, parent, action, properties);
        ProcessUserChoice(result, options);
    }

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
        // OK and Cancel each run their own delegate when set; any other result runs none.
        if (userChoice == DialogResult.OK && options.OkDelegate != null) options.OkDelegate();

        if (userChoice == DialogResult.Cancel && options.CancelDelegate != null) options.CancelDelegate();
    }

    /// <summary>
    /// OK is always present and Cancel is added only when CancelDelegate is set, so the flyout has
    /// one or two buttons.
    /// </summary>
    private DialogResult[] GetDialogResults(MessageOptions options)
    {
        var result = new List<DialogResult>();
        result.Add(DialogResult.OK);
        if (options.CancelDelegate != null) result.Add(DialogResult.Cancel);

        return result.ToArray();
    }
}
