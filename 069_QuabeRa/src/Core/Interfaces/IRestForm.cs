/*
 * Extends IForm with four script strings for get, create, update and delete, an account name, a
 * create-form string, and read-only XPO collections of action-script and relationship business
 * objects.
 */
using System;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Core.Interfaces
{
    public interface IRestForm : IForm
    {
        String GetScript { get; set; }
        String CreateScript { get; set; }
        String UpdateScript { get; set; }
        String DeleteScript { get; set; }
        String AccountName { get; set; }
        String CreateForm { get; set; }

        XPCollection<RestFormActionScriptObject> ActionScripts { get; }
        XPCollection<RestFormRelationshipObject> Relationships { get; }
    }
}
