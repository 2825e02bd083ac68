using System;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Default value provider, which provides the default values per type. This class also provides an interface to get a default value per type.</summary>
	[Serializable]
	public class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
#pragma warning disable SA1306
		/// <summary>
		/// CTOR
		/// </summary>
		public TypeDefaultValue()
		{
		}
		
		/// <summary>
		/// Returns the default value for the type represented by the parameter defaultValueType
		/// </summary>
		/// <param name="defaultValueType">the type of the field.</param>
		/// <returns>the default value for the type.</returns>
		public object DefaultValue(Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}
		
		/// <summary>
		/// Static function; Returns the default value for the type represented by the parameter defaultValueType
		/// </summary>
		/// <param name="defaultValueType">the type of the field.</param>
		/// <returns>the default value for the type.</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			object toReturn = null;
			// Nullable and enum types are resolved by GetTypeCode: nullables give Object and enums
			// give their underlying integral code.
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					// For strings the default is the empty string, not null.
					toReturn = "";
					break;
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = (byte)0;
					break;
				case TypeCode.DateTime:
					// DateTime.MinValue is used as the default for dates, so the entity value is
					// never null.
					toReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					toReturn = 0.0m;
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
					// Only Guid and byte arrays get a value under Object; any other object type,
					// including nullable types, falls through to null.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
 						case "System.Guid":
							toReturn = Guid.Empty;
							break;
 						case "System.Byte[]":
							// A new empty array is created on each call, so callers never share
							// one instance.
							toReturn = new Byte[]{}; 
							break;
					}
					break;
				case TypeCode.Single:
					toReturn = (Single)0;
					break;
			}
			// Any type code with no case returns null, for example Char, SByte, the unsigned
			// integers and DBNull.
			return toReturn;
		}
	}
}
