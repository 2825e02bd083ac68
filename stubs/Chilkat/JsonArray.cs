// Stand-in for Chilkat, which no registry serves: a JSON array on Newtonsoft.Json (see JsonObject). Items are counted
// from zero; setting or adding at an index past the end (or below zero) appends. The QuabeRa proxies reach it only
// behind their refused Global.UnlockBundle.
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Chilkat
{
    public class JsonArray : IDisposable
    {
        internal JArray Node { get; private set; } = new JArray();

        public JsonArray()
        {
        }

        internal JsonArray(JArray node)
        {
            Node = node;
        }

        public void Dispose()
        {
        }

        private JToken At(int index)
        {
            return index >= 0 && index < Node.Count ? Node[index] : null;
        }

        private bool Set(int index, JToken value)
        {
            if (value == null) return false;
            if (index < 0 || index >= Node.Count) Node.Add(value);
            else Node[index] = value;
            return true;
        }

        public bool Load(string jsonArray)
        {
            try
            {
                var node = JsonObject.Parse(jsonArray) as JArray;
                if (node == null) return false;
                Node = node;
                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }

        public string Emit()
        {
            return Node.ToString(Formatting.None);
        }

        public int Size
        {
            get { return Node.Count; }
        }

        public string StringAt(int index)
        {
            return JsonObject.Text(At(index));
        }

        public int IntAt(int index)
        {
            return JsonObject.To<int>(At(index));
        }

        public bool BoolAt(int index)
        {
            return JsonObject.To<bool>(At(index));
        }

        public bool DateAt(int index, CkDateTime dateTime)
        {
            return JsonObject.Date(At(index), dateTime);
        }

        /// <summary>The object at the index, shared with this array; null when the item is no object.</summary>
        public JsonObject ObjectAt(int index)
        {
            var node = At(index) as JObject;
            return node == null ? null : new JsonObject(node);
        }

        public JsonArray ArrayAt(int index)
        {
            var node = At(index) as JArray;
            return node == null ? null : new JsonArray(node);
        }

        /// <summary>Inserts a copy of the object before the item at the index.</summary>
        public bool AddObjectCopyAt(int index, JsonObject jsonObj)
        {
            if (index < 0 || index >= Node.Count) Node.Add(jsonObj.Node.DeepClone());
            else Node.Insert(index, jsonObj.Node.DeepClone());
            return true;
        }

        /// <summary>Appends copies of the other array's items.</summary>
        public bool AppendArrayItems(JsonArray jarr)
        {
            foreach (JToken item in jarr.Node)
            {
                Node.Add(item.DeepClone());
            }
            return true;
        }

        public bool SetStringAt(int index, string value)
        {
            return Set(index, new JValue(value));
        }

        public bool SetBoolAt(int index, bool value)
        {
            return Set(index, new JValue(value));
        }

        public bool SetIntAt(int index, int value)
        {
            return Set(index, new JValue(value));
        }

        public bool SetNumberAt(int index, string numericStr)
        {
            return Set(index, JsonObject.Number(numericStr));
        }
    }
}
