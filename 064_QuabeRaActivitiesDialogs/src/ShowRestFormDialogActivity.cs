/*
 * Builds a T with its parameterless constructor instead of through an object space, and shows it
 * in an XAF detail-view popup of the registered WinApplication. The object becomes the result once
 * the popup's callback fires. The popup runs on an STA thread that Execute joins, so the workflow
 * waits until it closes.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraEditors;
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Presentation;
using System.Activities.XamlIntegration;
using System.Runtime.Hosting;
using System.Security;
using System.Threading;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Rest Form Dialog")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class ShowRestFormDialogActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        public ShowRestFormDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);

            WinApplication application = TypeRepository.GetItem<IApplication>().Application;

            object detailObject = null;
            Thread t = new Thread((ThreadStart)delegate ()
            {

                // Activator.CreateInstance needs T to have a public parameterless constructor. The
                // object is created outside the object space that later displays it.
                object obj = Activator.CreateInstance(typeof(T));

                // Only this callback sets detailObject, so the result stays unset unless the popup
                // invokes it.
                Action action = delegate ()
                {
                    detailObject = obj;
                };

                View view = application.CreateDetailView(application.CreateObjectSpace(), obj, false);
                application.ShowViewStrategy.ShowViewInPopupWindow(view, action);

            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            if (detailObject != null)
            {
                Result.Set(context, (T)detailObject);
            }
        }
    }
}
