/*
 * Shows views in MDI mode and turns any message whose Win type is Flyout into a modal message-box
 * flyout over the main form, passing other messages to the base strategy. The flyout's buttons
 * follow the message's callbacks, its background follows the information type, and the button the
 * user picks decides which callback runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Repository;
using DialogResult = System.Windows.Forms.DialogResult;

namespace QuabeRa.DataBuilder.Views;

public class BrireraMdiViewStrategy : MdiShowViewStrategy
{
    public BrireraMdiViewStrategy(XafApplication application) : base(application)
    {
    }

    public BrireraMdiViewStrategy(XafApplication application, MdiMode mdiMode) : base(application, mdiMode)
    {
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
        // The caption row is shown only when the caption is non-empty, so a message without one
        // shows just its text.
        properties.ShowCaption = !string.IsNullOrEmpty(options.Win.Caption);
        properties.Style = FlyoutStyle.MessageBox;
        properties.Appearance.BackColor = GetBackColor(options.Type);

        // The parent comes from the application registered in TypeRepository, not from the window
        // that raised the message.
        Form parent = TypeRepository.GetItem<IApplication>().MainForm;
        DialogResult result = ShowFlyoutDialog(options, parent, action, properties);
        ProcessUserChoice(result, options);
    }

    /// <summary>
    /// Success, Warning and Error each get a fixed color; any other type falls to the default
    /// color.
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
        // A result other than OK or Cancel runs neither callback, and a picked button with no
        // delegate does nothing.
        if (userChoice == DialogResult.OK && options.OkDelegate != null) options.OkDelegate();

        if (userChoice == DialogResult.Cancel && options.CancelDelegate != null) options.CancelDelegate();
    }

    /// <summary>
    /// OK is always offered and Cancel only when a cancel callback exists, so with no
    /// CancelDelegate the array is just [OK] and the flyout has one button.
    /// </summary>
    private DialogResult[] GetDialogResults(MessageOptions options)
    {
        var result = new List<DialogResult>();
        result.Add(DialogResult.OK);
        if (options.CancelDelegate != null) result.Add(DialogResult.Cancel);

        return result.ToArray();
    }
}
