// Stand-in for Chilkat, which no registry serves: a JSON array. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class JsonArray : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AddObjectCopyAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.AddObjectCopyAt");
        }

        public dynamic AppendArrayItems(params object[] args)
        {
            throw Unavailable.Member("JsonArray.AppendArrayItems");
        }

        public dynamic ArrayAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.ArrayAt");
        }

        public dynamic BoolAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.BoolAt");
        }

        public dynamic DateAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.DateAt");
        }

        public dynamic Emit(params object[] args)
        {
            throw Unavailable.Member("JsonArray.Emit");
        }

        public dynamic IntAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.IntAt");
        }

        public dynamic Load(params object[] args)
        {
            throw Unavailable.Member("JsonArray.Load");
        }

        public dynamic ObjectAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.ObjectAt");
        }

        public dynamic SetBoolAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.SetBoolAt");
        }

        public dynamic SetIntAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.SetIntAt");
        }

        public dynamic SetNumberAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.SetNumberAt");
        }

        public dynamic SetStringAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.SetStringAt");
        }

        public dynamic Size { get; set; }

        public dynamic StringAt(params object[] args)
        {
            throw Unavailable.Member("JsonArray.StringAt");
        }
    }
}
