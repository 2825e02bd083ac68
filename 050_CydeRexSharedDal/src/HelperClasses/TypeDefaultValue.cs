using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>
	/// Typedefault value provider.
	/// </summary>
	[Serializable()]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>CTor</summary>
		public TypeDefaultValue() { }
		
		/// <summary>
		/// Returns the value which has to be used for SQL Server NULL replacements for the given type.
		/// </summary>
		/// <param name="defaultValueType">Type for which a default value is required</param>
		/// <returns>
		/// Value that should be used instead of NULL, or NULL if no default value is available for the given type.
		/// </returns>
		public object DefaultValue(Type defaultValueType)
		{
			// Forwards to the static version so that instances and static callers get the same
			// mapping.
			return GetDefaultValue(defaultValueType);
		}

		/// <summary>static method to request a default value for a given type. </summary>
		/// <param name="defaultValueType">Type for which a default value is required</param>
		/// <returns>
		/// Value that should be used instead of NULL, or NULL if no default value is available for the given type.
		/// </returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			object toReturn=null;
			// Only the TypeCode matters for the switch, so a type that is not listed gets null
			// back.
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					toReturn = String.Empty;
					break;
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = (byte)0;
					break;
				case TypeCode.DateTime:
					// DateTime.MinValue stands in for a missing date, so callers must treat that
					// value as "no date".
					toReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					toReturn = (decimal)0.0;
					break;
				case TypeCode.Double:
					toReturn = 0.0;
					break;
				case TypeCode.Int16:
					toReturn = (Int16)0;
					break;
				case TypeCode.Int32:
					toReturn = 0;
					break;
				case TypeCode.Int64:
					toReturn = (Int64)0;
					break;
				case TypeCode.Object:
					// TypeCode.Object holds every other reference and value type; here only Guid
					// and byte[] are matched by full name.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							toReturn = System.Guid.Empty;
							break;
						case "System.Byte[]":
							// Each call gets its own empty array, so no caller can change a buffer
							// that another caller holds.
							toReturn = new Byte[0];
							break;
					}
					break;
				case TypeCode.Single:
					toReturn = (Single)0.0;
					break;
			}
			return toReturn;
		}
	}
}
