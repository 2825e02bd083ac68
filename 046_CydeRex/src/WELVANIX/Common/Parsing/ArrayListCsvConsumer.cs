namespace WELVANIX.Common.Parsing
{
	using System;
	using System.Collections;

	/// <summary>
	/// Simple CSV consumer which stores all fields in simple <see cref="System.Collections.ArrayList"/>.
	/// </summary>
	public class ArrayListCsvConsumer: ICsvConsumer
		{
		/// <summary>
		/// Fields from every record go into this one flat list because end of record is ignored;
		/// the list grows past the initial capacity as needed.
		/// </summary>
		private ArrayList _fields;
		private int _currentFieldIndex;

		/// <summary>
		/// <see cref="System.Collections.ArrayList"/> of <see cref="System.String"/> objects
		/// storing the fields.
		/// </summary>
		public ArrayList Fields
			{
			get { return _fields; }
			}

		/// <summary>
		/// Initializes a new instance of <see cref="ArrayListCsvConsumer"/>.
		/// </summary>
		/// <param name="fieldCount">Expected field count - used to initialize the initial `ArrayList` capacity.</param>
		public ArrayListCsvConsumer(int fieldCount)
			{
			_fields = new ArrayList(fieldCount);
			_currentFieldIndex = 0;
			}

		#region ICsvConsumer Members

		/// <summary>
		/// Adds the specified string to the <see cref="ArrayListCsvConsumer.Fields"/> collection.
		/// </summary>
		/// <param name="s">String to be consumed.</param>
		public void ConsumeField(string s)
			{
			_fields.Add(s);
			// Counts the fields added, so it always equals Fields.Count.
			_currentFieldIndex++;
			}

		public void SignalEndOfRecord()
			{
			// this implementation ignores end of record
			}

		public void SignalEndOfFile()
			{
			// this implementation ignores end of file
			}

		#endregion
		}
	}
