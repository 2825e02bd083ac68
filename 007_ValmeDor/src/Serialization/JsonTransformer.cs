/*
 * Serializes and deserializes JSON for the program's view-model and drawing classes, writing type
 * names without assembly details so polymorphic members can be read back. The static constructor
 * fills KnownTypes, then builds two configurations: a settings object used by DeserializeObject,
 * and a shared serializer used by the reader and writer overloads. Both route type names through
 * TypeNameSerializationBinder, which looks them up in KnownTypes. Both send errors to OnError,
 * which logs each error and lets the operation carry on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NLog;

namespace ValmeDor.Serialization
{

    public static class JsonTransformer
    {
        private static readonly Logger Logger;

        /// <summary>
        /// Types that can be serialized
        /// </summary>
        public static List<Type> KnownTypes { get; set; }


        static JsonTransformer()
        {
            Logger = LogManager.GetCurrentClassLogger();
            var assembly = Assembly.GetAssembly(typeof(JsonTransformer));
            // KnownTypes holds every class in these two namespaces of this assembly. The binder
            // resolves incoming type names only against this list, so a "$type" naming any other
            // class cannot be bound.
            KnownTypes = assembly.GetTypes().Where(x => x.IsClass && x.Namespace == "ValmeDor.ViewModels").ToList();
            KnownTypes.AddRange(assembly.GetTypes().Where(x => x.IsClass && x.Namespace == "ValmeDor.Drawings").ToList());

            // Unlike jsonSerializer, these settings carry no custom ContractResolver, so
            // DeserializeObject and the reader and writer methods may map members differently.
            settings = new JsonSerializerSettings
            {
                Error = OnError,
                TraceWriter = new NLogTraceWriter(),
                TypeNameHandling = TypeNameHandling.Auto,
                SerializationBinder = new TypeNameSerializationBinder(), //Removes the version number, public key, etc
                Formatting = Formatting.Indented
            };

            jsonSerializer = new JsonSerializer
            {
                ContractResolver = new ContractResolver(),
                TraceWriter = new NLogTraceWriter(),
                TypeNameHandling = TypeNameHandling.Auto,
                SerializationBinder = new TypeNameSerializationBinder(),  //Removes the version number, public key, etc
                Formatting = Formatting.Indented
            };
            // The settings object takes OnError through its Error property, while the serializer
            // needs it added to its Error event.
            jsonSerializer.Error += OnError;
        }

        private static readonly JsonSerializerSettings settings;
        public static readonly JsonSerializer jsonSerializer;

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value, settings);            
        }

        public static T Deserialize<T>(JsonReader reader)
        {
            return jsonSerializer.Deserialize<T>(reader);
        }

        public static void Serialize(TextWriter writer, object value)
        {
            jsonSerializer.Serialize(writer, value);
        }

        public static void Serialize(JsonTextWriter writer, object value)
        {
            jsonSerializer.Serialize(writer, value);
        }

        /// <summary>
        /// Json serialization error gets logged, but is otherwise ignored
        /// </summary>        
        internal static void OnError(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs errorEventArgs)
        {
            Logger.Error(errorEventArgs.ErrorContext.Error, $"Problem deserializing object {errorEventArgs.CurrentObject}");            
            
            // Marking the error handled makes Json.NET skip the failing member or item and
            // continue, so callers get a partly filled object instead of an exception.
            errorEventArgs.ErrorContext.Handled = true;
        }
    }

    public class TypeNameSerializationBinder : SerializationBinder, Newtonsoft.Json.Serialization.ISerializationBinder
    {
        public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            assemblyName = null;
            // Only the simple name is written and the assembly is left out, so same-named classes
            // from the two namespaces would produce identical "$type" values.
            typeName = serializedType.Name;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // The lookup uses the simple name. An unknown name gives null, and two known types
            // sharing a name make SingleOrDefault throw.
            return JsonTransformer.KnownTypes.SingleOrDefault(x => x.Name == typeName);
        }
    }

}
