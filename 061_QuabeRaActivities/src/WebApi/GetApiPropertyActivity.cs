/*
 * Reads a named public property from a record by reflection and returns its value as the result.
 * Both arguments are hidden from the property grid, and the designer creates this activity with
 * string type arguments through InitGetApiPropertyFactory.
 */
using System;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.ComponentModel;
using System.Activities.Presentation;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using System.Runtime.CompilerServices;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Property Value"), DefaultTypeArgument(typeof(string))]
    public sealed class GetApiPropertyActivity<T,TResult> : NativeActivity<TResult>
    {
        [Browsable(false), RequiredArgument]
        public InArgument<T> Record { get; set; }
        [Browsable(false), RequiredArgument]
        public InArgument<string> Property { get; set; }

        public GetApiPropertyActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var record = Record.Get(context);
            var propertyName = Property.Get(context);

            // Only a null name is caught here; any other name that matches no property reaches the
            // not-found check below.
            if (propertyName == null)
            { throw new Exception("Property Name is empty"); }

            // The lookup uses the record's runtime type, so properties of a derived class are
            // found even when T is a base type. A null record throws here.
            var prop = record.GetType().GetProperty(propertyName);
            if (prop == null)
            { throw new Exception($"{propertyName} not found"); }

            Result.Set(context, prop.GetValue(record, null));
        }
    }
}
