/*
 * Serialises a JsonList with GetJson and writes that text to the file at Path. It produces no
 * Result.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;
using System.IO;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Save List Json")]
    public sealed class SaveListJsonActivity : NativeActivity
    {

        [RequiredArgument]
        public InArgument<JsonList> Json { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }


        public SaveListJsonActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var json = Json.Get(context);
            var path = Path.Get(context);
            // Serialisation happens before any file access, so an exception from GetJson leaves
            // the target file untouched.
            var jsonString = json.GetJson();
            // File.WriteAllText creates the file or overwrites an existing one completely, writes
            // UTF-8 without a byte order mark, and throws if the directory does not exist.
            File.WriteAllText(path, jsonString);
        }
    }
}
