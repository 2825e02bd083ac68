/*
 * Turns ShowMessageEvent notifications from EventPublisher into alert popups on a form that
 * implements IAlertForm, with an icon chosen from the message's information type. The message's
 * Url is stored as the alert's tag, and clicking an alert that has a tag starts it with
 * Process.Start. Registration happens in the parameterless constructor, which the other
 * constructors chain to, and Dispose unregisters.
 */
using DevExpress.XtraBars.Alerter;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using QuabeRa.Core.Events;
using QuabeRa.Images.Svg.Helper;
using QuabeRa.Utils.Events;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.ExpressApp;
using DevExpress.Utils.Svg;

namespace QuabeRa.ModuleBase.Services
{ 
    public class MessageService : QuabeRa.Utils.Events.IEventListener<ShowMessageEvent>, IDisposable
    {
        ApplicationContext context;
        IAlertForm alertForm;

        public MessageService()
        {

            EventPublisher.RegisterListener(this);
        }
        public MessageService(ApplicationContext context) : this()
        {
            this.context = context;
            // The main form is used only if it implements IAlertForm; otherwise no click handler
            // is attached.
            this.alertForm = this.context.MainForm as IAlertForm;
            if (this.alertForm != null)
            {
                this.alertForm.Alert.AlertClick += AlertControl_AlertClick;
            }
        }
        public MessageService(IAlertForm form) : this()
        {
            this.alertForm = form;
            this.alertForm.Alert.AlertClick += AlertControl_AlertClick;
        }
        void ShowNotification(ShowMessageEvent message)
        {
            var info = new AlertInfo(message.Caption, message.Message) { ImageOptions = { SvgImage = GetInfoTypeImage(message.InfoType) }, Tag = message.Url, AutoCloseFormOnClick = true };

            // The cast requires the alert form to also be a Form, and nothing is shown when there
            // is no alert form.
            this.alertForm?.Alert.Show((Form)this.alertForm, info);
        }

        /// <summary>
        /// Returns null for any information type other than the four handled here.
        /// </summary>
        public static SvgImage GetInfoTypeImage(InformationType infoType)
        {
            switch (infoType)
            {
                case InformationType.Success:
                    return SvgImageHelper.GetImage("State_Validation_Valid");
                case InformationType.Error:
                    return SvgImageHelper.GetImage("State_Validation_Invalid");
                case InformationType.Warning:
                    return SvgImageHelper.GetImage("State_Validation_Warning");
                case InformationType.Info:
                    return SvgImageHelper.GetImage("State_Validation_Information");
            }
            return null;
        }

        void AlertControl_AlertClick(object sender, AlertClickEventArgs e)
        {
            if (e.Info.Tag != null)
                Process.Start(e.Info.Tag.ToString());
        }

        public void Handle(ShowMessageEvent message)
        {
            // Skips the message when neither a stored alert form nor an alert-capable main form is
            // available.
            if ((this.alertForm ?? this.context?.MainForm as IAlertForm) != null)
                ShowNotification(message);
        }

        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }
    }
}
