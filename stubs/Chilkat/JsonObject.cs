// Stand-in for Chilkat, which no registry serves: a JSON object. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class JsonObject : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AddBoolAt(params object[] args)
        {
            throw Unavailable.Member("JsonObject.AddBoolAt");
        }

        public dynamic AddIntAt(params object[] args)
        {
            throw Unavailable.Member("JsonObject.AddIntAt");
        }

        public dynamic AddNumberAt(params object[] args)
        {
            throw Unavailable.Member("JsonObject.AddNumberAt");
        }

        public dynamic AddStringAt(params object[] args)
        {
            throw Unavailable.Member("JsonObject.AddStringAt");
        }

        public dynamic AppendArrayCopy(params object[] args)
        {
            throw Unavailable.Member("JsonObject.AppendArrayCopy");
        }

        public dynamic AppendObjectCopy(params object[] args)
        {
            throw Unavailable.Member("JsonObject.AppendObjectCopy");
        }

        public dynamic ArrayOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.ArrayOf");
        }

        public dynamic BoolOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.BoolOf");
        }

        public dynamic DateOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.DateOf");
        }

        public dynamic Emit(params object[] args)
        {
            throw Unavailable.Member("JsonObject.Emit");
        }

        public dynamic IntOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.IntOf");
        }

        public dynamic Load(params object[] args)
        {
            throw Unavailable.Member("JsonObject.Load");
        }

        public dynamic LoadFile(params object[] args)
        {
            throw Unavailable.Member("JsonObject.LoadFile");
        }

        public dynamic ObjectOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.ObjectOf");
        }

        public dynamic SetNullOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.SetNullOf");
        }

        public dynamic SizeOfArray(params object[] args)
        {
            throw Unavailable.Member("JsonObject.SizeOfArray");
        }

        public dynamic StringOf(params object[] args)
        {
            throw Unavailable.Member("JsonObject.StringOf");
        }

        public dynamic UpdateBool(params object[] args)
        {
            throw Unavailable.Member("JsonObject.UpdateBool");
        }

        public dynamic UpdateInt(params object[] args)
        {
            throw Unavailable.Member("JsonObject.UpdateInt");
        }

        public dynamic UpdateNull(params object[] args)
        {
            throw Unavailable.Member("JsonObject.UpdateNull");
        }

        public dynamic UpdateNumber(params object[] args)
        {
            throw Unavailable.Member("JsonObject.UpdateNumber");
        }

        public dynamic UpdateString(params object[] args)
        {
            throw Unavailable.Member("JsonObject.UpdateString");
        }
    }
}
