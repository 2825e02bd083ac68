/*
 * Fills an account editor's list with the accounts configured for one form property. The lookup
 * runs from the editor's object type to its form, then to the form property whose name matches
 * this editor's property, then to that property's account option. The option's value is an object
 * type id, and objects of the resolved type are read in a fresh database session. When the form,
 * the property or the option is missing, the list is left untouched.
 */
namespace QuabeRa.Modules.Controls
{
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using QuabeRa.Core;
    using QuabeRa.Core.BusinessObjects;
    using QuabeRa.Core.Helper;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Repository;

    [PropertyEditor(typeof(string), false)]
    public class AccountPropertyEditorBrirera : BaseAccountPropertyEditorBrirera
    {
        public AccountPropertyEditorBrirera(Type objectType, IModelMemberViewItem item) : base(objectType, item)
        {
        }

        protected override void Initialize(IList<IAccount> accounts)
        {
            IForm form = SoftwareTypeHelper.GetForm(base.ObjectType);
            if (form != null)
            {
                IPropertyEditor property = form.Properties.FirstOrDefault<IPropertyEditor>(c => c.PropertyName == base.PropertyName);
                if (property != null)
                {
                    // Only the first option whose key equals the account option name is used; any
                    // later ones are ignored.
                    FormPropertyOption option = property.PropertyOptions.FirstOrDefault<FormPropertyOption>(c => c.Key == FormAccountOptionHelper.AccountOptionName);
                    if (option != null)
                    {
                        using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
                        {
                            Type objectTypeById = SoftwareTypeHelper.GetObjectTypeById(option.Value);
                            IList<IAccount> list = session.GetObjects(objectTypeById, "", true) as IList<IAccount>;
                            foreach (IAccount account in list)
                            {
                                accounts.Add(account);
                            }
                        }
                    }
                }
            }
        }
    }
}
