/*
 * Turns the caption stored in a record's text property into the configured combo item value. The
 * property is read by reflection. The software definition's web forms are then searched for one
 * whose name, with spaces removed, equals the record's type name. Within that form, the code finds
 * the property with the same name, then the item whose caption equals the stored text. Any step
 * that finds nothing yields an empty string.
 */
using System;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.ComponentModel;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;
using System.Reflection;
using QuabeRa.Core.Factory;
using DevExpress.ExpressApp;
using QuabeRa.Core.BusinessObjects;
using System.Linq;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Interfaces;
using System.Runtime.CompilerServices;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Combo Value"), DefaultTypeArgument(typeof(string))]
    public sealed class GetWebApiComboPropertyActivity<T> : NativeActivity<string>
    {
        [Browsable(false), RequiredArgument]
        public InArgument<T> Record { get; set; }
        [Browsable(false), RequiredArgument]
        public InArgument<string> Property { get; set; }

        public GetWebApiComboPropertyActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var record = Record.Get(context);
            var propertyName = Property.Get(context);

            if (propertyName == null)
            { throw new Exception("Property Name is empty"); }

            // The runtime type of the record is used, and a null record throws here.
            var prop = record.GetType().GetProperty(propertyName);
            if (prop == null)
            { throw new Exception($"{propertyName} not found"); }

            // A non-string property gives null through the as-cast, so it takes the empty-string
            // branch, just as null or "" do.
            var strValue = prop.GetValue(record, null) as string;
            if(string.IsNullOrEmpty(strValue))
            { 
                Result.Set(context, ""); 
                return; 
            }

            var software = TypeRepository.GetItem<ISoftware>();
            var retValue = "";
            // Spaces are stripped only from the form name, so a form named "Sales Order" matches a
            // record type named SalesOrder.
            var webForm = software.WebApiForms.FirstOrDefault(c => c.Name.Replace(" ", "") == record.GetType().Name);
            if (webForm != null)
            {
                var property = webForm.Properties.FirstOrDefault(c => c.PropertyName == propertyName);
                if (property != null)
                {
                    // With items (Caption "Open", ItemValue "1") and (Caption "Closed", ItemValue
                    // "2"), a stored "Closed" returns "2". Captions must match exactly.
                    var item = property.PropertyItems.FirstOrDefault(c => c.Caption == strValue);
                    if (item != null)
                    {
                        retValue = item.ItemValue;
                    }
                }
            }

            Result.Set(context, retValue);
        }
    }
}
