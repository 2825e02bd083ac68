using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using ValmeDor.Serialization;

namespace ValmeDor
{
    /// <summary>
    /// Extension methods the program's view models and views share.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// A deep copy, made by writing the object as the project files do and reading it back.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            if (source == null)
                return default(T);

            using (var writer = new StringWriter())
            {
                JsonTransformer.Serialize(writer, source);
                using (var reader = new JsonTextReader(new StringReader(writer.ToString())))
                    return JsonTransformer.Deserialize<T>(reader);
            }
        }
    }
}
