/*
 * Workflow activities that create, convert, read and save JSON documents held as JsonItem values,
 * so one activity can pass a document to the next. The New activities produce a JsonItem, which is
 * empty, parsed from a string or loaded from a file. The Get and Save activities consume a
 * JsonItem. The Convert activities move between typed values and JSON text through
 * RestCallService. Each activity reads its arguments and sets its Result inside one synchronous
 * Execute, and nothing is kept between runs.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Api.Services;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("New Json Document")]
    public sealed class NewJsonDocumentActivity : NativeActivity<JsonItem>
    {
        /// <summary>
        /// Every activity here takes its display name from the text of its own Activity attribute,
        /// so changing that text changes the name shown on the workflow canvas.
        /// </summary>
        public NewJsonDocumentActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // No arguments are read, and each execution yields a new JsonItem, so two runs never
            // share a document.
            Result.Set(context, new JsonItem());
        }
    }

    [Activity("New String Json Document")]
    public sealed class NewJsonDocumentFromStringActivity : NativeActivity<JsonItem>
    {
        /// <summary>
        /// Unlike the other inputs here, this one is not marked RequiredArgument, so the designer
        /// does not flag it when it is left unset.
        /// </summary>
        public InArgument<string> Json { get; set; }
        
        public NewJsonDocumentFromStringActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);

            Result.Set(context, new JsonItem(json));
        }
    }

    [Activity("New File Json Document")]
    public sealed class NewJsonDocumentFromFileActivity : NativeActivity<JsonItem>
    {
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public NewJsonDocumentFromFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filename= Path.Get(context);

            // The document starts empty and is then filled from the file; if LoadJsonFromFile
            // throws, Result is never set.
            var jsonDoc = new JsonItem();
            jsonDoc.LoadJsonFromFile(filename);

            Result.Set(context, jsonDoc);
        }
    }

    /// <summary>
    /// T only types the Value input and defaults to string when the activity is dropped in the
    /// designer; the output is always JSON text.
    /// </summary>
    [Activity("Convert to Json")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class ConvertToJsonActivity<T> : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<T> Value { get; set; }

        public ConvertToJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var item = Value.Get(context);
            // The second argument to Serialize is passed as false, and the string it returns
            // becomes Result unchanged.
            var json = RestCallService.Serialize(item, false);
            Result.Set(context, json);
        }
    }

    [Activity("Convert from Json")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class ConvertFromJsonActivity<T> : NativeActivity<T>
    {
        [RequiredArgument]
        public InArgument<string> Json { get; set; }

        public ConvertFromJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            // T decides the target type; with the default string type argument the text is
            // deserialized into a string, so choose the object type in the designer to get
            // structured data.
            var item = RestCallService.Deserialize<T>(json);
            Result.Set(context, item);
        }
    }

    [Activity("Get Json")]
    public sealed class GetJsonActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        public GetJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            // RequiredArgument only forces a binding in the designer, not a non-null value at run
            // time.
            Result.Set(context, json.GetJson());
        }
    }

    [Activity("Save Json to File")]
    public sealed class SaveJsonActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public SaveJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var json=Json.Get(context);
            var path = Path.Get(context);

            // The path and the document are read first, then the JsonItem writes itself to that
            // path; the activity has no result.
            json.SaveJson(path);
        }
    }

    [Activity("Get Text Value")]
    public sealed class GetJsonTextValueActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<JsonItem> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public GetJsonTextValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var jsonItem = Json.Get(context);
            var path = Path.Get(context);

            // The path string reaches GetStringValue unchanged, so its syntax is whatever JsonItem
            // accepts; GetIdFromJsonActivity uses the same call with "id".
            var value= jsonItem.GetStringValue(path);

            Result.Set(context, value);
        }
    }
}
