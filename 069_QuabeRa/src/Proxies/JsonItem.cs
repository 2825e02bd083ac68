using Chilkat;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// Proxy item to wrap Chilkat JSON object functionality.
	/// </summary>
	public class JsonItem : ProxyBase
	{
		private Chilkat.JsonObject jsonObject;

		/// <summary>
		/// Creates a Json object.
		/// </summary>
		public JsonItem() : base()
		{
			// The base constructor has already run the licensing check by this point.
			jsonObject = new JsonObject();
		}

		/// <summary>
		/// Creates a Json object.
		/// </summary>
		/// <param name="json">JSON string value to initialize the JsonItem data with.</param>
		public JsonItem(string json) : this()
		{
			jsonObject.Load(json);
		}
		/// <summary>
		/// Loads a JSON item with the specified JSON string.
		/// </summary>
		/// <param name="json">JSON string to initialize the JsonItem data with.</param>
		public void LoadJson(string json)
		{
			jsonObject.Load(json);
		}

		/// <summary>
		/// Loads a JSON item from the specified JSON file path.
		/// </summary>
		/// <param name="path">File path to load JSON data from.</param>
		public void LoadJsonFromFile(string path)
		{
			jsonObject.LoadFile(path);
		}

		/// <summary>
		/// Gets the JSON data as a string
		/// </summary>
		/// <returns>JSON data as a string.</returns>
		public string GetJson()
		{
			return jsonObject.Emit();
		}

		/// <summary>
		/// Saves the JsonItem contents to a file on disk.
		/// </summary>
		/// <param name="path">File path to save the JsonItem content to.</param>
		public void SaveJson(string path)
		{
			var json = jsonObject.Emit();
			// File.WriteAllText replaces any existing file and writes UTF-8 without a BOM, unlike
			// FileItem.WriteFile, which writes a BOM.
			System.IO.File.WriteAllText(path, json);
		}

		/// <summary>
		/// Returns the JsonItem data as string.
		/// </summary>
		/// <returns>String data of the JsonItem.</returns>
		public override string ToString()
		{
			return jsonObject.Emit();
		}

		/// <summary>
		/// Does the value exist in this jsonObject?
		/// </summary>
		/// <param name="jsonPath">JSON path to check.</param>
		/// <returns>True when a non-empty value exists at the path.</returns>
		public bool HasProperty(string jsonPath)
		{
			// A property that holds an empty string counts as absent, the same as a missing path.
			return GetStringValue(jsonPath).IsNotNullOrEmpty();
		}

		/// <summary>
		/// Gets the string value from the specified JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>String value obtained from the JsonPath specified.</returns>
		public string GetStringValue(string jsonPath)
		{
			return jsonObject.StringOf(jsonPath);
		}

		/// <summary>
		/// Gets the date value from the specified JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>DateTime value obtained from the JsonPath specified.</returns>
		public DateTime GetDateValue(string jsonPath, bool asLocal = false)
		{
			var date = new CkDateTime();
			jsonObject.DateOf(jsonPath, date);

			// new DateTime(long) always gives Kind Unspecified, whether asLocal is true or false.
			return new DateTime(date.GetAsDateTimeTicks(asLocal));
		}

		/// <summary>
		/// Gets the boolean value from the specified JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>Boolean value obtained from the JsonPath specified.</returns>
		public bool GetBoolValue(string jsonPath)
		{
			return jsonObject.BoolOf(jsonPath);
		}

		/// <summary>
		/// Gets the int value from the specified JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>Integer value obtained from the JsonPath specified.</returns>
		public int GetIntValue(string jsonPath)
		{
			return jsonObject.IntOf(jsonPath);
		}

		/// <summary>
		/// Gets the decimal value from the JSON item property at the specified path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>Decimal value obtained from the JsonPath specified.</returns>
		public decimal GetDecimalValue(string jsonPath)
		{
			var value = GetStringValue(jsonPath);
			decimal number;
			// The value is read in the invariant number format, as JSON numbers are written.
			if (!string.IsNullOrEmpty(value) && decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
			{
				return number;
			}
			// A missing or non-numeric value gives zero.
			return decimal.Parse("0");
		}

		/// <summary>
		/// Gets a JSON Object from the target JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>Json Object from indicated path.</returns>
		public JsonItem GetObjectValue(string jsonPath)
		{
			// The result is rebuilt from emitted text, so it is a detached copy and edits to it do
			// not reach this object.
			var found = jsonObject.ObjectOf(jsonPath);
			return found == null ? new JsonItem() : new JsonItem(found.Emit());
		}

		/// <summary>
		/// Gets the Json array from the target JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>Json array from indicated path.</returns>
		public JsonList GetListValue(string jsonPath)
		{
			// The result is a detached copy, as in GetObjectValue.
			var found = jsonObject.ArrayOf(jsonPath);
			return new JsonList(found == null ? "[]" : found.Emit());
		}

		/// <summary>
		/// Sets a null value at the JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		public void SetNull(string jsonPath)
		{
			jsonObject.SetNullOf(jsonPath);
		}

		/// <summary>
		/// Gets the size of the array at the specified JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <returns>Integer value of array size.</returns>
		public int SizeOfArray(string jsonPath)
		{
			return jsonObject.SizeOfArray(jsonPath);
		}

		/// <summary>
		/// Adds the value to JSON object.
		/// </summary>
		/// <param name="name">Tag name for the element (or member).</param>
		/// <param name="value">Value to set element to.</param>
		public void AddValue(string name, string value, bool isNumber = false)
		{
			if(isNumber)
			{
				// Index -1 appends at the end. The number text is emitted unquoted, so
				// AddValue("qty", "12", true) gives "qty":12.
				jsonObject.AddNumberAt(-1, name, value);
			} else
			{
				jsonObject.AddStringAt(-1, name, value);
			}			
		}

		/// <summary>
		/// Adds the value to JSON object.
		/// </summary>
		/// <param name="name">Tag name for the element (or member).</param>
		/// <param name="value">Value to set element to.</param>
		public void AddValue(string name, bool value)
		{
			jsonObject.AddBoolAt(-1, name, value);
		}

		/// <summary>
		/// Adds the value to JSON object.
		/// </summary>
		/// <param name="name">Tag name for the element (or member).</param>
		/// <param name="value">Value to set element to.</param>
		public void AddValue(string name, int value)
		{
			jsonObject.AddIntAt(-1, name, value);
		}

		/// <summary>
		/// Adds a JSON Item to the end of the JSON array, effectively adding a member to the array considered to be an object.
		/// </summary>
		/// <param name="name">Name of the object to set within the array.</param>
		/// <param name="item">JSON item to append.</param>
		public void AddValue(string name, JsonItem item)
		{
			using (var jObject = new JsonObject())
			{
				// Copied through JSON text, so later changes to item do not show up here.
				jObject.Load(item.GetJson());
				jsonObject.AppendObjectCopy(name, jObject);
			}
		}

		/// <summary>
		/// Adds a JSON List item to the end of the array.
		/// </summary>
		/// <param name="name">Name of the array to set within the array.</param>
		/// <param name="list">List of JSON items to append.</param>
		public void AddValue(string name, JsonList list)
		{
			using (var jArray = new JsonArray())
			{
				jArray.Load(list.GetJson());
				// Adds the array as one named member, not its items one by one.
				jsonObject.AppendArrayCopy(name, jArray);
			}
		}

		/// <summary>
		/// Updates the value at the JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <param name="value">Value to update at JSON path.</param>
		public void UpdateValue(string jsonPath, string value, bool isNumber = false)
		{
			if(isNumber)
			{
				// The value text is written unquoted, as in AddValue.
				jsonObject.UpdateNumber(jsonPath, value);
			} else
			{
				jsonObject.UpdateString(jsonPath, value);
			}			
		}

		/// <summary>
		/// Updates the value at the JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <param name="value">Value to update at JSON path.</param>
		public void UpdateValue(string jsonPath, bool value)
		{
			jsonObject.UpdateBool(jsonPath, value);
		}

		/// <summary>
		/// Updates the value at the JSON path.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		/// <param name="value">Value to update at JSON path.</param>
		public void UpdateValue(string jsonPath, int value)
		{
			jsonObject.UpdateInt(jsonPath, value);
		}

		/// <summary>
		/// Updates the value at the JSON path with a null value indicator.
		/// </summary>
		/// <param name="jsonPath">JSON path to target. JSON Path uses the policy of /root/index/parent/child.</param>
		public void UpdateValue(string jsonPath)
		{
			jsonObject.UpdateNull(jsonPath);
		}
	}
}
