/*
 * Collects the DatabaseName of each IWebsiteDatabase object returned by a connection-manager
 * session, offers the names in a DevExpress combo input box, and returns the picked name. Loading
 * finishes and the session is disposed before any UI is shown. The dialog then runs on its own STA
 * thread while Execute waits on Join.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils;

using DevExpress.XtraEditors;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Databases Dialog")]

    public sealed class ShowDatabaseNameDialogActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        public ShowDatabaseNameDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);
            string caption = Caption.Get(context);

            List<string> names = new List<string>();
            // The session comes from the IConnectionManager registered in TypeRepository. The
            // using block disposes it once the names are collected, so the dialog never holds it
            // open.
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                // Names are added in the order GetObjects yields them, duplicates included.
                foreach (IWebsiteDatabase item in session.GetObjects<IWebsiteDatabase>("", true))
                {
                    names.Add(item.DatabaseName);
                }
            }

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = title;
            args.Prompt = caption;
            args.DefaultButtonIndex = 0;

            ComboBoxEdit comboEd = new ComboBoxEdit();
            comboEd.Properties.Items.AddRange(names);

            args.Editor = comboEd;

            // This stays empty if the input box yields null, so the result is then an empty
            // string.
            string value = "";
            Thread t = new Thread((ThreadStart)delegate ()
            {
                object val = XtraInputBox.Show(args);
                if (val != null)
                {
                    value = val.ToString();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            Result.Set(context, value);
        }
    }
}
