using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>
	/// Contains the .NET type default value for each of the supported .NET types.
	/// </summary>
	[Serializable()]
	public class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
		/// <summary>CTor</summary>
		public TypeDefaultValue()
		{
		}


		/// <summary>Returns the default value for the type specified.</summary>
		/// <param name="defaultValueType">Type of the default value.</param>
		/// <returns>the default value</returns>
		public object DefaultValue(Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}


		/// <summary>Returns the default value for the type specified.</summary>
		/// <param name="defaultValueType">Type of the default value.</param>
		/// <returns>the default value</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			// Any TypeCode with no case here, such as Char, SByte, UInt32 or DBNull, falls through
			// and returns null.
			object toReturn = null;
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					toReturn = string.Empty;
					break;
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = (byte)0;
					break;
				// DateTime.MinValue is the default rather than null, since DateTime is a value
				// type.
				case TypeCode.DateTime:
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
					// Guid and byte[] report TypeCode.Object, so they are told apart by their full
					// type name.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							toReturn = Guid.Empty;
							break;
						case "System.Byte[]":
							// A new empty array is made on every call, so callers never share one
							// buffer.
							toReturn = new byte[]{};
							break;
						default:
							// All other reference and struct types default to null, including
							// nullable value types.
							toReturn = null;
							break;
					}
					break;
				case TypeCode.Single:
					toReturn = (float)0;
					break;
			}
			return toReturn;
		}
	}
}
