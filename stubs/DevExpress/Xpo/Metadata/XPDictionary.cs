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
            XPClassInfo known = classes.Values.FirstOrDefault(c => c.FullName == className);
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
            if (!classes.TryGetValue(classType, out info))
            {
                info = new XPClassInfo(this, classType);
                classes[classType] = info;
            }
            return info;
        }

        public XPClassInfo QueryClassInfo(object theObject)
        {
            return theObject == null ? null : QueryClassInfo(theObject.GetType());
        }
    }
}
