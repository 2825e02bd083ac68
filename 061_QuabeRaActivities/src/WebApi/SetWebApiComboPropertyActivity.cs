/*
 * Looks up a combo item for a record's text property and writes that item's value back into the
 * property. The property is found by reflection on the record's runtime type. The code then finds
 * the web form whose space-stripped name equals the type name, that form's property of the same
 * name, and the item whose caption equals the property's current text. If any lookup finds
 * nothing, the record is left unchanged. The activity has no result.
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
    [Activity("Set WebApi Combo Value"), DefaultTypeArgument(typeof(string))]
    public sealed class SetWebApiComboPropertyActivity<T> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetWebApiComboPropertyActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var record = Record.Get(context);
            var propertyName = Property.Get(context);
            var newValue = Value.Get(context);

            // A null name throws here, and a name not found on the record's type throws the
            // not-found exception below.
            if (propertyName == null)
            { throw new Exception("Property Name is empty"); }

            var prop = record.GetType().GetProperty(propertyName);
            if (prop == null)
            { throw new Exception($"{propertyName} not found"); }

            // The current value, read as text, is what the caption lookup below compares against.
            var strValue = prop.GetValue(record,null) as string;
            var software = TypeRepository.GetItem<ISoftware>();
            // A form named "Purchase Order" matches a record type named PurchaseOrder, because
            // only the form name has its spaces removed.
            var webForm = software.WebApiForms.FirstOrDefault(c => c.Name.Replace(" ", "") == record.GetType().Name);
            if (webForm != null)
            {
                var property = webForm.Properties.FirstOrDefault(c => c.PropertyName == propertyName);
                if (property != null)
                {
                    // With an item (Caption "Open", ItemValue "1") and a current value of "Open",
                    // the property becomes "1".
                    var item = property.PropertyItems.FirstOrDefault(c => c.Caption == strValue);
                    if (item != null)
                    {
                        // The property holds text, so the configured item value is written as is.
                        prop.SetValue(record, item.ItemValue);
                    }
                }
            }
        }
    }
}
