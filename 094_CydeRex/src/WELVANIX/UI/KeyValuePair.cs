/*
 * Holds an object key and an object value; the pair displays as the value's text, or as empty when
 * the value is null.
 */
namespace WELVANIX.UI
{
	public class KeyValuePair
	{
        public object Key;
        public object Value;

        public KeyValuePair(object key, object value)
		{
			Key = key;
			Value = value;
		}

		public override string ToString()
		{
			if (Value != null)
                return Value.ToString();
            return "";
		}
	}
}
