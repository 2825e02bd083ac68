// Stand-in for Chilkat, which no registry serves: a JSON object on Newtonsoft.Json. A path names members from this
// object down, separated by '.' or '/', with an array's items by index ("items[0].name" or "/items/0/name"); updating a
// path makes the objects it is missing. Members are added at an index, -1 or past the end adding them last. Text is kept
// as written (dates are not read as dates). The QuabeRa proxies reach it only behind their refused Global.UnlockBundle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Chilkat
{
    public class JsonObject : IDisposable
    {
        internal JObject Node { get; private set; } = new JObject();

        public JsonObject()
        {
        }

        internal JsonObject(JObject node)
        {
            Node = node;
        }

        public void Dispose()
        {
        }

        internal static JToken Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json ?? string.Empty)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                return JToken.Load(reader);
            }
        }

        /// <summary>The number written in the text, or null when the text is no number.</summary>
        internal static JToken Number(string numericStr)
        {
            try
            {
                JToken number = Parse(numericStr);
                return number.Type == JTokenType.Integer || number.Type == JTokenType.Float ? number : null;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        internal static string Text(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null) return null;
            return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
        }

        internal static T To<T>(JToken token)
        {
            try
            {
                return token == null ? default(T) : token.Value<T>();
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return default(T);
            }
        }

        /// <summary>Puts a date written as text (RFC 3339, RFC 822 ...) or as Unix seconds into the CkDateTime.</summary>
        internal static bool Date(JToken token, CkDateTime date)
        {
            if (token != null && token.Type == JTokenType.Integer) return date.SetFromUnixTime(false, (long)token);
            return token != null && token.Type == JTokenType.String && date.SetFromRfc822((string)token);
        }

        private static List<string> Steps(string path)
        {
            return (path ?? string.Empty).Replace("[", ".").Replace("]", "").Split(new[] { '.', '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static JToken Step(JToken token, string step)
        {
            int index;
            if (token is JObject) return ((JObject)token)[step];
            var array = token as JArray;
            return array != null && int.TryParse(step, out index) && index >= 0 && index < array.Count ? array[index] : null;
        }

        private JToken Find(string path)
        {
            JToken token = Node;
            foreach (string step in Steps(path))
            {
                token = token == null ? null : Step(token, step);
            }
            return token;
        }

        private bool Update(string path, JToken value)
        {
            List<string> steps = Steps(path);
            if (value == null || steps.Count == 0) return false;
            JToken token = Node;
            foreach (string step in steps.Take(steps.Count - 1))
            {
                var parent = token as JObject;
                if (parent != null && (parent[step] == null || parent[step].Type == JTokenType.Null)) parent[step] = new JObject();
                token = token == null ? null : Step(token, step);
            }
            int index;
            var array = token as JArray;
            if (token is JObject) ((JObject)token)[steps.Last()] = value;
            else if (array != null && int.TryParse(steps.Last(), out index) && index >= 0 && index < array.Count) array[index] = value;
            else return false;
            return true;
        }

        private bool Insert(int index, string name, JToken value)
        {
            if (value == null) return false;
            Node.Remove(name);
            var properties = Node.Properties().ToList();
            if (index < 0 || index >= properties.Count) Node.Add(new JProperty(name, value));
            else properties[index].AddBeforeSelf(new JProperty(name, value));
            return true;
        }

        public bool Load(string json)
        {
            try
            {
                var node = Parse(json) as JObject;
                if (node == null) return false;
                Node = node;
                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }

        public bool LoadFile(string path)
        {
            try
            {
                return Load(File.ReadAllText(path));
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex))
            {
                return false;
            }
        }

        public string Emit()
        {
            return Node.ToString(Formatting.None);
        }

        /// <summary>The value at the path as text (JSON text for an object or array), null when there is none.</summary>
        public string StringOf(string jsonPath)
        {
            return Text(Find(jsonPath));
        }

        public int IntOf(string jsonPath)
        {
            return To<int>(Find(jsonPath));
        }

        public bool BoolOf(string jsonPath)
        {
            return To<bool>(Find(jsonPath));
        }

        public bool DateOf(string jsonPath, CkDateTime dateTime)
        {
            return Date(Find(jsonPath), dateTime);
        }

        /// <summary>The object at the path, shared with this one; null when there is none.</summary>
        public JsonObject ObjectOf(string jsonPath)
        {
            var node = Find(jsonPath) as JObject;
            return node == null ? null : new JsonObject(node);
        }

        /// <summary>The array at the path, shared with this object; null when there is none.</summary>
        public JsonArray ArrayOf(string jsonPath)
        {
            var node = Find(jsonPath) as JArray;
            return node == null ? null : new JsonArray(node);
        }

        /// <summary>The number of items of the array at the path, -1 when there is no array there.</summary>
        public int SizeOfArray(string jsonPath)
        {
            var node = Find(jsonPath) as JArray;
            return node == null ? -1 : node.Count;
        }

        /// <summary>Makes the value at the path null; false when the path names nothing.</summary>
        public bool SetNullOf(string jsonPath)
        {
            return Find(jsonPath) != null && Update(jsonPath, JValue.CreateNull());
        }

        public bool AddStringAt(int index, string name, string value)
        {
            return Insert(index, name, new JValue(value));
        }

        /// <summary>Adds the number written in numericStr, unquoted; false when the text is no number.</summary>
        public bool AddNumberAt(int index, string name, string numericStr)
        {
            return Insert(index, name, Number(numericStr));
        }

        public bool AddBoolAt(int index, string name, bool value)
        {
            return Insert(index, name, new JValue(value));
        }

        public bool AddIntAt(int index, string name, int value)
        {
            return Insert(index, name, new JValue(value));
        }

        public bool AppendObjectCopy(string name, JsonObject jsonObj)
        {
            return Insert(-1, name, jsonObj.Node.DeepClone());
        }

        public bool AppendArrayCopy(string name, JsonArray jarr)
        {
            return Insert(-1, name, jarr.Node.DeepClone());
        }

        public bool UpdateString(string jsonPath, string value)
        {
            return Update(jsonPath, new JValue(value));
        }

        public bool UpdateNumber(string jsonPath, string numericStr)
        {
            return Update(jsonPath, Number(numericStr));
        }

        public bool UpdateBool(string jsonPath, bool value)
        {
            return Update(jsonPath, new JValue(value));
        }

        public bool UpdateInt(string jsonPath, int value)
        {
            return Update(jsonPath, new JValue(value));
        }

        public bool UpdateNull(string jsonPath)
        {
            return Update(jsonPath, JValue.CreateNull());
        }
    }
}
