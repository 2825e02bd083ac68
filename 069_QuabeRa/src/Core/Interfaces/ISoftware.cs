/*
 * Exposes a read-write Assembly, a SoftwareObject, read-only XPO collections for four kinds of
 * form objects, and the system font. Forms are looked up by string name through GetFormObject, and
 * NavigationCategories returns a list of strings.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Core.Interfaces
{
    public interface ISoftware
    {
        Assembly ClassAssembly { get; set; }

        SoftwareObject Software { get; }
        XPCollection<FormObject> Forms { get; }
        XPCollection<WebDatabaseFormObject> DatabaseForms { get; }
        XPCollection<RestFormObject> RestForms { get; }
        XPCollection<WebDataFormObject> WebApiForms { get; }
        Font SystemFont { get; }

        FormObject GetFormObject(string name);
        IList<string> NavigationCategories();
    }
}
