/*
 * Fills an account editor's list from the REST form tied to the editor's object type. The form's
 * AccountName is resolved to an object type, and the objects of that type are loaded into the
 * list. Without a form, or with an empty AccountName, nothing is added.
 */
namespace QuabeRa.Modules.Controls
{
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using QuabeRa.Core;
    using QuabeRa.Core.Helper;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Extensions;
    using QuabeRa.Utils.Repository;

    [PropertyEditor(typeof(string), false)]
    public class RestAccountPropertyEditorBrirera : BaseAccountPropertyEditorBrirera
    {
        public RestAccountPropertyEditorBrirera(Type objectType, IModelMemberViewItem item) : base(objectType, item)
        {
        }

        protected override void Initialize(IList<IAccount> accounts)
        {
            IRestForm form = SoftwareTypeHelper.GetRestForm(base.ObjectType);
            if ((form != null) && form.AccountName.IsNotNullOrEmpty())
            {
                Type objectType = SoftwareTypeHelper.GetObjectType(form.AccountName);
                using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
                {
                    foreach (object account in (IEnumerable) session.GetObjects(objectType, "", true))
                    {
                        // Each loaded object must implement IAccount, otherwise this cast throws
                        // and the list keeps only the accounts added before it.
                        accounts.Add((IAccount) account);
                    }
                }
            }
        }
    }
}
