using Chilkat;
using System;
using System.IO;
using System.Linq;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// Proxy item to wrap Chilkat JSON Array functionality.
	/// </summary>
	public class JsonList
	{
		private Chilkat.JsonArray jsonArray;

		/// <summary>
		/// Creates an empty and inittialized JSON Array object.
		/// </summary>
		public JsonList()
		{
			jsonArray = new JsonArray();
		}

		/// <summary>
		/// Creates an initialized JSON Array with the specified JSON data.
		/// </summary>
		public JsonList(string json) : this()
		{
			// this() creates the array before the text is loaded into it.
			jsonArray.Load(json);
		}

		/// <summary>
		/// Gets the total number of elements in the JSON Array.
		/// </summary>
		public int Size
		{
			get
			{
				return jsonArray.Size;
			}
		}

		/// <summary>
		/// Gets the JSON data as a string.
		/// </summary>
		/// <returns>JSON data as a string.</returns>
		public string GetJson()
		{
			return jsonArray.Emit();
		}

		/// <summary>
		/// Gets the string value at the index specified.
		/// </summary>
		/// <param name="index">Index position to read the value from.</param>
		/// <returns>The specified string value from the specified index.</returns>
		public string GetStringValue(int index)
		{
			return jsonArray.StringAt(index);
		}

		/// <summary>
		/// Gets the boolean value from the index of the JSON Array.
		/// </summary>
		/// <param name="index">Index position to read the value from.</param>
		/// <returns>The specified boolean value from the specified index.</returns>
		public bool GetBoolValue(int index)
		{
			return jsonArray.BoolAt(index);
		}

		/// <summary>
		/// Gets the date value from the JSON Array at the specified index position.
		/// </summary>
		/// <param name="index">Index position to read the value from.</param>
		/// <param name="asLocal">Get the DateTime value as local time (true) or local Greenwich time (false - default).</param>
		/// <returns>The specified DateTime value from the specified index.</returns>
		public DateTime GetDateValue(int index, bool asLocal = false)
		{
			var date = new CkDateTime();
			jsonArray.DateAt(index, date);

			return new DateTime(date.GetAsDateTimeTicks(asLocal));
		}

		/// <summary>
		/// Gets the int value from the index of the JSON Array.
		/// </summary>
		/// <param name="index">Index position to read the value from.</param>
		/// <returns>The specified integer value from the specified index.</returns>
		public int GetIntValue(int index)
		{
			return jsonArray.IntAt(index);
		}

		/// <summary>
		/// Gets a JSON Object from the target JSON path.
		/// </summary>
		/// <param name="index">Index position to read the value from.</param>
		/// <returns>Json Object from indicated path.</returns>
		public JsonItem GetObjectValue(int index)
		{
			// The result is a copy rebuilt from emitted text, so edits to it do not reach this
			// array.
			return new JsonItem(jsonArray.ObjectAt(index).Emit());
		}

		/// <summary>
		/// Gets the Json array from the target JSON path.
		/// </summary>
		/// <param name="index">Index position to read the value from.</param>
		/// <returns>Json array from indicated path.</returns>
		public JsonList GetArrayValue(int index)
		{
			// The result is a detached copy, as in GetObjectValue.
			return new JsonList(jsonArray.ArrayAt(index).Emit());
		}

		/// <summary>
		/// Adds a JSON Item at the end of the JSON Array.
		/// </summary>
		/// <param name="item">JSON object to add.</param>
		public void AppendObject(JsonItem item)
		{
			using (var jObject = new JsonObject())
			{
				jObject.Load(item.GetJson());

				var pos = this.Size;
				// An index equal to Size places the copy after the last element.
				jsonArray.AddObjectCopyAt(this.Size, jObject);
			}
		}

		/// <summary>
		/// Appends the items of the list at the end of the JSON Array.
		/// </summary>
		/// <param name="list">JSON list whose items are added to the end of the array.</param>
		public void AppendList(JsonList list)
		{
			using (var jArray = new JsonArray())
			{
				jArray.Load(list.GetJson());
				// Each item of list is appended on its own rather than nested as one array.
				jsonArray.AppendArrayItems(jArray);
			}
		}

		/// <summary>
		/// Appends a string value at the end of the JSON Array.
		/// </summary>
		/// <param name="value">The value to set the index of the array to.</param>
		public void AppendString(string value)
		{
			jsonArray.SetStringAt(GetCurrentSize(), value);
		}

		/// <summary>
		/// Appends a boolean value at the end of the JSON Array.
		/// </summary>
		/// <param name="value">The value to set the index of the array to.</param>
		public void AppendBool(bool value)
		{
			jsonArray.SetBoolAt(GetCurrentSize(), value);
		}

		/// <summary>
		/// Appends an integer value at the end of the JSON Array.
		/// </summary>
		/// <param name="value">The value to set the index of the array to.</param>
		public void AppendInt(int value)
		{
			jsonArray.SetIntAt(GetCurrentSize(), value);
		}

		/// <summary>
		/// Appends a number value at the end of the JSON Array.
		/// </summary>
		/// <param name="value">The value to set the index of the array to.</param>
		public void AppendNumber(string value)
		{
			jsonArray.SetNumberAt(GetCurrentSize(), value);
		}

		/// <summary>
		/// Saves the JsonItem contents to a file on disk.
		/// </summary>
		/// <param name="path">File path to save the JsonItem content to.</param>
		public void SaveJson(string path)
		{
			var json = jsonArray.Emit();
			// Replaces any existing file and writes UTF-8 without a BOM.
			System.IO.File.WriteAllText(path, json);
		}

		/// <summary>
		/// Returns the current size of the array, the index after its last item.
		/// </summary>
		/// <returns>The index an appended item takes.</returns>
		private int GetCurrentSize()
		{
			return this.Size;
		}
	}
}
