/*
 * Fills an account editor's list with the email account objects read from the database, whichever
 * form the edited property belongs to.
 */
namespace QuabeRa.Modules.Controls
{
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using System;
    using System.Collections.Generic;
    using QuabeRa.Core.BusinessObjects;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Extensions;
    using QuabeRa.Utils.Repository;

    [PropertyEditor(typeof(string), false)]
    public class EmailAccountPropertyEditorBrirera : BaseAccountPropertyEditorBrirera
    {
        public EmailAccountPropertyEditorBrirera(Type objectType, IModelMemberViewItem item) : base(objectType, item)
        {
        }

        protected override void Initialize(IList<IAccount> accounts)
        {
            // A session is opened for each call and disposed once the objects have been added, so
            // the list holds objects whose session is already closed.
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                foreach (EmailAccountObject emailAccount in session.GetObjects<EmailAccountObject>("", true))
                {
                    accounts.Add(emailAccount);
                }
            }
        }
    }
}
