/*
 * Reads a named public instance property from a workflow input object by reflection and returns
 * its value as the activity result. The constructor uses the Name of an ActivityAttribute on the
 * runtime type when one is present, else "Get Property". At execution a null property name or an
 * unknown property throws. A null value is replaced through GetDefaultValue on the declared type,
 * while non-null values of nullable properties are converted to their underlying type.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Reflection;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using Range = System.Activities.Presentation.DefaultTypeArgumentAttribute;

namespace QuabeRa.Activities.Common
{
    /// <summary>
    /// Range is an alias for DefaultTypeArgumentAttribute, so string is offered as the default type
    /// argument.
    /// </summary>
    [Range(typeof(string))]
    public class GetObjectPropertyActivity<T, TResult> : NativeActivity<TResult>
    {
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        public GetObjectPropertyActivity()
        {
            if (GetType().GetAttribute<ActivityAttribute>() != null) {
                DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
            } else {
                DisplayName = "Get Property";
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            T record = Record.Get(context);

            string property = Property.Get(context);

            if (property == null)
            {
                throw new Exception("Property Name is empty");
            }

            // Case is ignored, so "name" finds a property called Name.
            PropertyInfo propertyInfo = record.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (propertyInfo == null)
            {
                throw new Exception($"{property} not found");
            }

            object value = propertyInfo.GetValue(record, null);

            if (value == null)
            {
                value = propertyInfo.PropertyType.GetDefaultValue();
            }
            else
            {
                // Handle Nullable Types
                Type type = Nullable.GetUnderlyingType(propertyInfo.PropertyType);
                if (type != null)
                {
                    // Converts the value from a nullable property, such as an int? property, to
                    // its underlying type, here int.
                    value = Convert.ChangeType(value, type);
                }
            }

            Result.Set(context, value);
        }
    }
}
