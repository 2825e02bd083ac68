/*
 * Creates a new T in a fresh XAF object space and shows its detail view in a popup window of the
 * registered WinApplication. The object becomes the result once the callback passed to the popup
 * runs. All UI work happens on a new STA thread that Execute joins.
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
    [Activity("Show Form Dialog")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class ShowFormDialogActivity<T> : NativeActivity<T>
    {
        public ShowFormDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The application is resolved from TypeRepository on the workflow thread and then used
            // from the dialog thread.
            WinApplication application = TypeRepository.GetItem<IApplication>().Application;

            object detailObject = null;
            Thread t = new Thread((ThreadStart)delegate ()
            {
                IObjectSpace objectSpace = application.CreateObjectSpace();
        
                T obj = objectSpace.CreateObject<T>();
                // This callback is handed to ShowViewInPopupWindow and is the only place
                // detailObject is set, so if it never runs the result is left unset.
                Action action = delegate ()
                {
                    detailObject = obj;
                };

                View view = application.CreateDetailView(objectSpace, obj, false);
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
