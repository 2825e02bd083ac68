/*
 * Holds one field change for a mass update: a caption, a category, the target DataDictionaryField
 * and a raw value. NewValue converts that value to the field's DataType each time it is read.
 */
using System;

namespace CydeRex.UI.Shared
{
	public class MassUpdateField
	{
		private object _newValue;

		public string Caption { get; set; }

		public string Category { get; set; }

		public object NewValue
		{
			get
			{
				// A null value is returned without conversion; any other read needs Field to be
				// set.
				return _newValue == null ? null : ConvertValueToType();
			}
			set
			{
				_newValue = value;

			}
		}

		public DataDictionaryField Field { get; set; }

		private object ConvertValueToType()
		{
			switch (Field.DataType)
			{
				case DataType.Boolean:
					return System.Convert.ToBoolean(_newValue);
				case DataType.Byte:
					return Convert.ToByte(_newValue);
				case DataType.DateTime:
					return Convert.ToDateTime(_newValue);
				case DataType.Decimal:
					return Convert.ToDecimal(_newValue);
				case DataType.Int16:
					return Convert.ToInt16(_newValue);
				case DataType.Int32:
					return Convert.ToInt32(_newValue);
				case DataType.String:
					return Convert.ToString(_newValue);
				// For an Int32 field, a stored "12" reads back as 12; a type not listed here
				// throws.
				default:
					throw new ArgumentOutOfRangeException("Field.DataType");
			}
		}
	}
}
