/*
 * Turns the run-mail-merge controller in the same frame on or off, depending on whether the
 * current view's business type carries a MailMergeAttribute. The check runs again on every
 * activation, so the result follows whichever view is shown. The component container created in
 * the constructor is released in Dispose.
 */
using System;
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;

using QuabeRa.Builder.Core;
using QuabeRa.Core.Attributes;
using QuabeRa.MailMerge;


namespace QuabeRa.Builder.MailMerge.Controllers
{
    public class MailMergeAttributeViewController : ViewController
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        public MailMergeAttributeViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // A view without type info yields an empty array, so the loop is skipped and the
            // mail-merge controller is deactivated below.
            foreach (Attribute attrib in View.ObjectTypeInfo?.FindAttributes<MailMergeAttribute>() ?? new MailMergeAttribute[0])
            {
                // The exact type comparison means attributes derived from MailMergeAttribute don't
                // count; returning skips the deactivation further down.
                if (attrib.GetType() == typeof(MailMergeAttribute))
                {
                    Frame.GetController<RunMailMergeViewController>().Active.SetItemValue("", true);
                    return;
                }
            }

            // If we get here, we didn't find the attribute
            RunMailMergeViewController mailMergeController = Frame.GetController<RunMailMergeViewController>();
            mailMergeController.Active.SetItemValue("", false);

        }

    }
}
