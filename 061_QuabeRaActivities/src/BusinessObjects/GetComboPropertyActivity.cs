/*
 * Translates the caption stored in a record's string property into its item value, using the
 * ISoftware instance obtained from TypeRepository. The property value is read by reflection. Next
 * it picks the form whose name, with spaces removed, equals the record's runtime class name, then
 * that form's property entry with the same name, then the item whose Caption equals the stored
 * text. If any step finds nothing, the result is an empty string rather than an error.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Linq;
using System.Windows;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Get Combo Value")]
    public sealed class InitGetComboPropertyFactory : IActivityTemplateFactory
    {
        /// <summary>
        /// The template creates the string-record, string-result version.
        /// </summary>
        public Activity Create(DependencyObject target)
        {
            return new GetComboPropertyActivity<string, string>();
        }
    }

    [Activity("Get Combo Value")]
    public class GetComboPropertyActivity<T, TResult> : GetObjectPropertyActivity<T, TResult>
    {
        public GetComboPropertyActivity() : base()
        {

        }

        protected override void Execute(NativeActivityContext context)
        {
            T bo = Record.Get(context);
            string propertyName = Property.Get(context);
            // Only a null name is caught here; an empty name passes on and fails the lookup below
            // as "not found".
            if (propertyName == null)
                throw new Exception($"Property Name is empty");

            var prop = bo.GetType().GetProperty(propertyName);
            if (prop == null)
                throw new Exception($"{propertyName} not found");

            // A null, empty or non-string value yields "" immediately, without consulting the form
            // definitions.
            string caption = prop.GetValue(bo) as string;
            if (string.IsNullOrEmpty(caption))
            {
                Result.Set(context, "");
                return;
            }

            ISoftware software = TypeRepository.GetItem<ISoftware>();
            var value = "";
            // Form names are compared with their spaces removed, so a form named "Work Order"
            // matches a class named WorkOrder. The comparison is case-sensitive.
            var form = software.Forms.FirstOrDefault(c => c.Name.Replace(" ", "") == bo.GetType().Name);
            if (form != null)
            {
                var property = form.Properties.FirstOrDefault(c => c.PropertyName == propertyName);
                if (property != null)
                {
                    var propertyItem = property.PropertyItems.FirstOrDefault(c => c.Caption == caption);
                    if (propertyItem != null)
                    {
                        value = propertyItem.ItemValue;
                    }
                }
            }
            Result.Set(context, value);
        }
    }
}
