// Stand-in for DevExpress, which no registry serves: the class metadata of persistent types, built from reflection on first use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.Metadata
{
    public abstract class XPDictionary
    {
        private readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();

        public XPClassInfo GetClassInfo(Type classType)
        {
            XPClassInfo info = QueryClassInfo(classType);
            if (info == null)
                throw new InvalidOperationException("The type " + classType + " is not a persistent class.");
            return info;
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return GetClassInfo(theObject.GetType());
        }

        /// <summary>Finds a class by assembly and full name among the loaded assemblies.</summary>
        public XPClassInfo GetClassInfo(string assemblyName, string className)
        {
            XPClassInfo known;
            lock (classes)
                known = classes.Values.FirstOrDefault(c => c.FullName == className);
            if (known != null)
                return known;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!string.IsNullOrEmpty(assemblyName) && assembly.GetName().Name != assemblyName)
                    continue;
                Type type = assembly.GetType(className);
                if (type != null)
                    return GetClassInfo(type);
            }
            return null;
        }

        public XPClassInfo QueryClassInfo(Type classType)
        {
            if (classType == null)
                return null;
            XPClassInfo info;
            // The dictionary is shared by the sessions of every thread (a server's timer services read classes at once).
            lock (classes)
            {
                if (!classes.TryGetValue(classType, out info))
                {
                    info = new XPClassInfo(this, classType);
                    classes[classType] = info;
                }
            }
            return info;
        }

        public XPClassInfo QueryClassInfo(object theObject)
        {
            return theObject == null ? null : QueryClassInfo(theObject.GetType());
        }

        /// <summary>The classes the dictionary has read so far.</summary>
        public ICollection<XPClassInfo> Classes
        {
            get { lock (classes) return classes.Values.ToList(); }
        }

        /// <summary>
        /// The persistent classes of the assemblies loaded in the application domain, which a schema update or a purge
        /// without a list of classes covers; each joins the dictionary.
        /// </summary>
        internal IList<XPClassInfo> CollectPersistentClasses()
        {
            var result = new List<XPClassInfo>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    bool persistentType;
                    try
                    {
                        persistentType = type.IsClass && !type.ContainsGenericParameters && typeof(IXPSimpleObject).IsAssignableFrom(type);
                    }
                    catch (TypeLoadException)
                    {
                        // A type whose base class this runtime can't load (WPF under Mono) holds no persistent class here.
                        continue;
                    }
                    if (persistentType)
                    {
                        XPClassInfo info = QueryClassInfo(type);
                        if (info.IsPersistent)
                            result.Add(info);
                    }
                }
            }
            return result;
        }
    }
}
