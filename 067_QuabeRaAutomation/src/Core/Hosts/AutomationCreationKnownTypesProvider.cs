/*
 * Keeps one static list of types that accepts additions only until GetKnownTypes is first called;
 * after that, AddKnownType throws InvalidOperationException.
 */
namespace QuabeRa.Automation.Core.Hosts {
	using System.Collections.Generic;
	using System;
	using System.Reflection;

	public class AutomationCreationKnownTypesProvider {

		private static List<Type> knownTypes = new List<Type>();
		private static bool isFixed = false;

		public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider) {
			isFixed = true;
			return knownTypes;
		}

		public static void AddKnownType(Type type) {
			if (isFixed) {
				throw new InvalidOperationException();
			}
			knownTypes.Add(type);
		}

	}

}
