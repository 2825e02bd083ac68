/*
 * Keeps a static, process-wide map from object id to open module, so callers can tell whether a
 * module is open and find it by id or by instance. For a given id, the first registered module
 * stays and later registrations are ignored. Lookups by instance scan all entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Utils
{
    public class ModuleRepository
    {
        static Dictionary<string, IModule> map = new Dictionary<string, IModule>();

        public static void Register(string objectId, IModule module)
        {
            // A duplicate id is ignored and the existing module keeps its entry.
            if (!map.TryGetValue(objectId, out IModule f))
            {

                map.Add(objectId, module);
            }
        }

        public static void Unregister(IModule form)
        {
            var f = map.FirstOrDefault(c => c.Value == form);

            // When no entry matches, FirstOrDefault returns a default pair whose Key is null, so
            // nothing is removed.
            if (f.Key != null)
            {
                map.Remove(f.Key);
            }

        }

        public static void Unregister(string objectId)
        {
            if (IsOpen(objectId))
            {
                map.Remove(objectId);
            }
        }

        public static bool IsOpen(string objectId)
        {
            // Ids rejected by IsNullOrEmpty report not open before the dictionary is consulted.
            if (objectId.IsNullOrEmpty()) return false;
            return map.ContainsKey(objectId);
        }

        public static string GetLocation(IModule form)
        {
            // Yields null when the module is not registered.
            return map.FirstOrDefault(c => c.Value == form).Key;
        }

        public static List<IModule> GetModules()
        {
            // Builds a separate list, so callers can change it without changing the map.
            List<IModule> messages = new List<IModule>();
            foreach (var item in map.Values)
            {
                messages.Add(item);
            }

            return messages;
        }
        public static IModule GetForm(string objectId)
        {
            // Leaves module as null when the id is absent.
            map.TryGetValue(objectId, out IModule module);
                
            return module;
        }


    }
}
