/*
 * Keeps a process-wide list of types without duplicates. It is filled one type at a time or from
 * the types an extension method yields for a given type, and looked up by full name with a linear
 * scan.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Singletons {
    [SingletonAttribute]
    public class AvailableTypeRepository {
        private static AvailableTypeRepository _Instance = null;
        private List<Type> types = new List<Type>();

        /// <summary>
        /// Returns the backing list itself, so changes made through it bypass the duplicate check
        /// in AddType.
        /// </summary>
        public IList<Type> Types { get { return types; } }

        /// <summary>The available type with this full name; null when none has it.</summary>
        public Type GetType(string fullName) {
            // Returns the first match in insertion order, and the cost grows with the length of
            // the list.
            foreach (Type type in types)
                if (type.FullName == fullName)
                    return type;
            return null;
        }

        public void AddType(Type type) {
            if (!types.Contains(type)) {
                types.Add(type);
            }
        }

        public void AddClassesThatInherited(Type type) {
            foreach (Type t in type.GetAllInheritedClasses()) {
                AddType(t);
            }
        }

        public void AddClassesWithImplementedInterface(Type type) {
            foreach (Type t in type.GetAllImplementedInterfaces()) {
                AddType(t);
            }
        }

        public static AvailableTypeRepository Instance {
            get {
                if (_Instance == null) {
                    _Instance = new AvailableTypeRepository();
                }
                return _Instance;
            }
        }
    }
}
