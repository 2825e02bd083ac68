/*
 * Workflow activities that move business records to and from a REST API and prepare them for it.
 * Small helpers turn XML or JSON text into values, append a segment to a resource path and write
 * an account key onto one record or a whole collection. The combo activities use reflection and
 * the web form definitions of the ISoftware entry in TypeRepository to map the caption stored in a
 * property to its configured item value. The Run activities build a new RestApiSession from the
 * REST form that SoftwareTypeHelper returns for T and call its get, create, update or delete. No
 * session or other state is shared between executions.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Api.Services;
using QuabeRa.Api.Sessions;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Object from Xml")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetObjectFromXmlActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<string> Item { get; set; }

        public GetObjectFromXmlActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var item = Item.Get(context);
            // T supplies both the declared result type and the Type handed to GetObjectFromXml, so
            // the XML text is read as a T.
            var xml = RestCallService.GetObjectFromXml(item,typeof(T));
            Result.Set(context, xml);
        }
    }

    [Activity("Get ID from Json")]
    public sealed class GetIdFromJsonActivity:NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Json { get; set; }

        public GetIdFromJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var jsonItem = new JsonItem(json);
            // The text is parsed into a temporary JsonItem only to read the value at path "id",
            // and the JsonItem is discarded afterwards.
            var id = jsonItem.GetStringValue("id");

            Result.Set(context,id);
        }
    }

    [Activity("Add Path to Resource")]
    public sealed class AddPathToResourceActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddPathToResourceActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var resource = Resource.Get(context);
            var value = Value.Get(context);

            // One segment is appended after a slash, with no encoding or trimming: "customers" and
            // "42" give "customers/42", while "customers/" gives "customers//42". A null Resource
            // counts as empty, giving "/42", and a null Value gives a trailing "/".
            resource += string.Format("/{0}",value);
            Result.Set(context,resource);
        }
    }

    [Activity("Set Object Account")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SetObjectAccountActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<IRestApiObject> Item { get; set; }

        [RequiredArgument]
        public InArgument<TigerAccountBase> Account { get; set; }

        public SetObjectAccountActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var _item = Item.Get(context);
            var _account = Account.Get(context);

            // The account's key is stored as text in RestApiAccount; only this one record changes,
            // and nothing is returned.
            _item.RestApiAccount = _account.GetKey().ToString();
        }
    }

    [Activity("Set Collection Account")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SetCollectionAccountActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<ObjectCollection<IRestApiObject>> Collection { get; set; }

        [RequiredArgument]
        public InArgument<TigerAccountBase> Account { get; set; }

        public SetCollectionAccountActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var _collection = Collection.Get(context);
            var _account = Account.Get(context);

            // Every item gets the same key string, and GetKey is called again for each item; an
            // empty collection leaves nothing to change.
            foreach (var _item in _collection)
            {
                _item.RestApiAccount = _account.GetKey().ToString();
            }
        }
    }

    /// <summary>
    /// The designer calls this factory when the toolbox item is dropped, so the activity arrives
    /// with string, string type arguments already filled in.
    /// </summary>
    [Activity("Set Rest Property Value")]
    public sealed class InitRestSetPropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(System.Windows.DependencyObject target)
        {
            return new SetRestPropertyActivity<string, string>();
        }
    }

    /// <summary>
    /// All behaviour comes from SetObjectPropertyActivity; this subclass only adds its own type and
    /// Activity attribute.
    /// </summary>
    [Activity("Set Rest Property Value")]
    public sealed class SetRestPropertyActivity<T, TProperty> : SetObjectPropertyActivity<T, TProperty>
    {
        public SetRestPropertyActivity()
        {
        }
    }

    [Activity("Get Rest Property Value")]
    public sealed class InitRestGetPropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(System.Windows.DependencyObject target)
        {
            return new GetRestPropertyActivity<string, string>();
        }
    }

    [Activity("Get Rest Property Value")]
    public class GetRestPropertyActivity<T, TResult> : GetObjectPropertyActivity<T, TResult>
    {
        public GetRestPropertyActivity()
        {
        }
    }

    [Activity("Get Rest Combo Value")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetRestComboPropertyActivity<T> : NativeActivity<string>
    {
        /// <summary>
        /// Hidden from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        public GetRestComboPropertyActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var bo = Record.Get(context);
            var propertyName = Property.Get(context);

            // A null name is rejected here. An empty name passes this check but finds no property,
            // so it fails with the not found message below.
            if (propertyName == null)
            {
                throw new Exception("Property Name is empty");
            }

            // The lookup uses the record's runtime class and finds only public properties, so T
            // may be a base type.
            var _pObj = bo.GetType().GetProperty(propertyName);

            if (_pObj == null)
            {
                throw new Exception(string.Format("{0} not found", propertyName));
            }

            // A value that is not a string reads as null; like an empty caption, it gives an empty
            // Result without the forms being consulted.
            var caption = _pObj.GetValue(bo, null) as string;

            if (string.IsNullOrEmpty(caption))
            {
                Result.Set(context, "");
                return;
            }

            var _software = TypeRepository.GetItem<ISoftware>();
            var combo = "";

            // A form matches when its name, with spaces removed, equals the record's class name,
            // so a form named "Sales Order" matches a class SalesOrder; the first such form wins.
            var webForm = _software.WebApiForms.FirstOrDefault(c => c.Name.Replace(" ", "") == bo.GetType().Name);
            if (webForm != null)
            {
                var webProperty = webForm.Properties.FirstOrDefault(c=>c.PropertyName==propertyName);
                if (webProperty!=null)
                {
                    // Captions are compared exactly, case included.
                    var webItem = webProperty.PropertyItems.FirstOrDefault(c => c.Caption == caption);

                    if (webItem != null)
                    {
                        combo = webItem.ItemValue;
                    }
                }
            }

            // Result is empty whenever the form, property or item is missing, so a missing mapping
            // cannot be told apart from an empty caption.
            Result.Set(context, combo);
        }
    }

    [Activity("Set Rest Combo Value")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SetRestComboPropertyActivity<T> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetRestComboPropertyActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var bo = Record.Get(context);
            var propertyName = Property.Get(context);
            var stringValue = Value.Get(context);

            if (propertyName == null)
            {
                throw new Exception("Property Name is empty");
            }

            var _pObj = bo.GetType().GetProperty(propertyName);

            if (_pObj == null)
            {
                throw new Exception(string.Format("{0} not found", propertyName));
            }

            // The caption is the property's current value. When an item is found, its item value
            // replaces that caption in the same property, so a second run looks up the already
            // replaced value as if it were a caption.
            var caption = _pObj.GetValue(bo, null) as string;

            var _software = TypeRepository.GetItem<ISoftware>();
            // This is the same form, property and item chain as in GetRestComboPropertyActivity;
            // if any link is missing, the record is left unchanged and no error is raised.
            var webForm = _software.WebApiForms.FirstOrDefault(c => c.Name.Replace(" ", "") == bo.GetType().Name);
            if (webForm != null)
            {
                var webProperty = webForm.Properties.FirstOrDefault(c => c.PropertyName == propertyName);
                if (webProperty != null)
                {
                    var webItem = webProperty.PropertyItems.FirstOrDefault(c => c.Caption == caption);

                    if (webItem != null)
                    {
                        // The property holds text, so the configured item value is written as is.
                        _pObj.SetValue(bo, webItem.ItemValue);
                    }
                }
            }
        }
    }

    [Activity("Run Get Script")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class RunRestGetScriptActivity<T> : NativeActivity<ObjectCollection<T>>
    {
        public InArgument<T> Record { get; set; }

        public RunRestGetScriptActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // A new session is built for T's REST form, and the objects it returns for typeof(T)
            // go straight to Result.
            var result = new RestApiSession(SoftwareTypeHelper.GetRestForm(typeof(T))).GetObjects(typeof(T));
            Result.Set(context,result);
        }
    }

    [Activity("Run New Script")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class RunRestCreateScriptActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public RunRestCreateScriptActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The as cast yields null when the record does not implement IRestApiObject, and that
            // null is what the session receives.
            var rec = Record.Get(context) as IRestApiObject;
            var result = new RestApiSession(SoftwareTypeHelper.GetRestForm(typeof(T))).CreateObject(rec);
            // The session's result is cast back to T, which throws InvalidCastException when it is
            // an object of another type.
            Result.Set(context, (T)result);
        }
    }

    [Activity("Run Update Script")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class RunRestUpdateScriptActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public RunRestUpdateScriptActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var rec = Record.Get(context) as IRestApiObject;
            // This follows the same pattern as create: a new session for each call, the record
            // passed as IRestApiObject and the result cast back to T.
            var result = new RestApiSession(SoftwareTypeHelper.GetRestForm(typeof(T))).UpdateObject(rec);
            Result.Set(context, (T)result);
        }
    }

    [Activity("Run Delete Script")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class RunRestDeleteScriptActivity<T> : NativeActivity
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public RunRestDeleteScriptActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var rec = Record.Get(context) as IRestApiObject;
            // Nothing from the delete call reaches the workflow; the activity either completes or
            // throws.
            new RestApiSession(SoftwareTypeHelper.GetRestForm(typeof(T))).DeleteObject(rec);
        }
    }
}
