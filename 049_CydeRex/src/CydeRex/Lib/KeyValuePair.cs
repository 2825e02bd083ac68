namespace CydeRex.Lib
{
	/// <summary>
	/// A pick-list entry: the list shows the value, the key travels with it.
	/// </summary>
	public class KeyValuePair
	{
		public KeyValuePair(object key, object value)
		{
			Key = key;
			Value = value;
		}

		public object Key { get; set; }

		public object Value { get; set; }

		public override string ToString()
		{
			return Value == null ? "" : Value.ToString();
		}
	}
}
