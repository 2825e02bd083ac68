/*
 * Writes a value into a named public instance property of a workflow input object by reflection.
 * The display name comes from an ActivityAttribute on the runtime type when present, else "Set
 * Property". At execution a null property name throws, and a null value leaves the record
 * unchanged. Otherwise the value is converted to the property's type, or a nullable property's
 * underlying type, before assignment.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Reflection;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using Range = System.Activities.Presentation.DefaultTypeArgumentAttribute;

namespace QuabeRa.Activities.Common
{
    [Range(typeof(string))]
    public class SetObjectPropertyActivity<T, TProperty> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        [RequiredArgument]
        public InArgument<TProperty> Value { get; set; }

        public SetObjectPropertyActivity()
        {
            if (GetType().GetAttribute<ActivityAttribute>() != null) {
                DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
            } else {
                DisplayName = "Set Property";
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            T record = Record.Get(context);

            TProperty value = Value.Get(context);

            string property = Property.Get(context);

            if (property == null)
            {
                throw new Exception("Property Name is empty");
            }

            if (value != null)
            {
                PropertyInfo propertyInfo = record.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (propertyInfo == null)
                {
                    throw new Exception($"{property} not found");
                }
                // For an int? property the target is int, so a string value "42" becomes the
                // integer 42 before SetValue.
                Type type = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                object safeValue = Convert.ChangeType(value, type);
                propertyInfo.SetValue(record, safeValue, null);
            }
        }
    }
}
