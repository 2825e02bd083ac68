using System;
using System.Collections.Generic;

namespace MelmeTro
{
	/// <summary>
	/// Finds an operation by the name scripts call it by: the QuickBooks Desktop and Online
	/// operations are "quickbooksado" and their class name (quickbooksadoDesktopSearch), the qbXML
	/// entity operations "qb" and theirs (qbAddVendor). Names compare without case.
	/// </summary>
	public static class OperationRegistry
	{
		private static readonly Dictionary<string, Type> operations = Load();

		private static Dictionary<string, Type> Load()
		{
			Dictionary<string, Type> found = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
			foreach (Type type in typeof(OperationRegistry).Assembly.GetTypes())
			{
				if (type.IsAbstract || (!typeof(RSBOperation).IsAssignableFrom(type) && !typeof(MIRORELOperation).IsAssignableFrom(type)))
					continue;
				if (type.Namespace == "MelmeTro.QuickbooksadoOps") found["quickbooksado" + type.Name] = type;
				else if (type.Namespace == "MelmeTro.QbOps") found["qb" + type.Name] = type;
			}
			return found;
		}

		public static bool Exists(string name)
		{
			return operations.ContainsKey(name);
		}

		public static object Create(string name)
		{
			Type type;
			if (!operations.TryGetValue(name, out type))
				throw new RSBException(name, "The operation " + name + " is not available.");
			return Activator.CreateInstance(type);
		}
	}
}
