using System;
using System.Collections.Generic;
using System.Reflection;

namespace QuabeRa.Builder.Core.Factory
{
    /// <summary>
    /// Collects every type in the assembly that called the constructor which can be assigned to CS,
    /// leaving out CS itself.
    /// </summary>
    public class ClassFactory<CS>
    {
        protected Dictionary<string, Type> map = new Dictionary<string, Type>();

        public ClassFactory()
        {
            // ADD ALL THE TYPES IN THE CALLING ASSEMBLY THAT
            // DERIVE FROM OR IMPLEMENT CS TO THE DICTIONARY 
            Type[] types = Assembly.GetCallingAssembly().GetTypes();
            foreach (Type t in types)
            {
                // Keyed by the simple type name, so two matching types with the same name in
                // different namespaces make Add throw.
                if (typeof(CS).IsAssignableFrom(t) && t != typeof(CS))
                { map.Add(t.Name, t); }
            }
        }
        /// <summary>
        /// An unknown name throws KeyNotFoundException, and args must match one of the constructors
        /// of the chosen type.
        /// </summary>
        public CS CreateObject(string className, params object[] args)
        {
            // CREATE AN INSTANCE OF A TYPE FROM THE DICTIONARY MATCHING AGAINST THE STRING ENTERED
            return (CS)Activator.CreateInstance(map[className], args);
        }
    }
}
