using System;

namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>
	/// Default value provider. This class tier only provides standard .NET defaults. If the requested type isn't
	/// a standard .NET type, for the Default value it will return null.
	/// </summary>
	[Serializable]
	public class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
		/// <summary>
		/// CTor
		/// </summary>
		public TypeDefaultValue()
		{
		}

		/// <summary>
		/// Returns the default value for the Type passed
		/// </summary>
		/// <param name="defaultValueType">Type to get the default value for.</param>
		/// <returns>the default value for the Type passed if the type is a type for which the library has a default, otherwise it will return null</returns>
		public object DefaultValue(System.Type defaultValueType)
		{
			// Instance entry point for the ORM's ITypeDefaultValue contract; it simply forwards to
			// the static method, so both always give the same value.
			return GetDefaultValue(defaultValueType);
		}

		/// <summary>
		/// Returns the default value for the Type passed
		/// </summary>
		/// <param name="defaultValueType">Type to get the default value for.</param>
		/// <returns>the default value for the Type passed if the type is a type for which the library has a default, otherwise it will return null</returns>
		public static object GetDefaultValue(System.Type defaultValueType)
		{
			// Stays null for any type code without a case below: Char, SByte, the unsigned
			// integers, DBNull and Empty. Passing a null Type gives TypeCode.Empty, so the result
			// is null rather than an exception.
			object toReturn = null;
			// An enum reports the type code of its underlying integer, so an enum type gets a
			// boxed integer zero here, not a value of the enum type.
			switch(System.Type.GetTypeCode(defaultValueType))
			{
				case System.TypeCode.String:
					toReturn = string.Empty;
					break;
				case System.TypeCode.Boolean:
					toReturn = false;
					break;
				case System.TypeCode.Byte:
					toReturn = (byte)0;
					break;
				case System.TypeCode.DateTime:
					// A non-nullable DateTime falls back to DateTime.MinValue, not to a database
					// "no value"; callers comparing against "unset" must test for MinValue.
					toReturn = System.DateTime.MinValue;
					break;
				case System.TypeCode.Decimal:
					toReturn = 0.0M;
					break;
				case System.TypeCode.Double:
					toReturn = 0.0;
					break;
				case System.TypeCode.Int16:
					toReturn = (short)0;
					break;
				case System.TypeCode.Int32:
					toReturn = 0;
					break;
				case System.TypeCode.Int64:
					toReturn = (long)0;
					break;
				case System.TypeCode.Object:
					// Nullable<T>, Guid and byte[] all report TypeCode.Object, so they are told
					// apart by full name. A nullable type matches neither name and gets null.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							toReturn = System.Guid.Empty;
							break;
						case "System.Byte[]":
							// A new empty array is returned on each call, so callers never share
							// one mutable default buffer.
							toReturn = new byte[] {};
							break;
						default:
							toReturn = null;
							break;
					}
					break;
				case System.TypeCode.Single:
					toReturn = (System.Single)0.0;
					break;
				default:
					break;
			}
			return toReturn;
		}
	}
}
