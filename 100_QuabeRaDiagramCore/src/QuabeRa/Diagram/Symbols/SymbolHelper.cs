/*
 * Loads symbol geometries for a SymbolGroup from a XAML resource dictionary in the
 * QuabeRa.Diagram.Symbols assembly, using the file named by the group's SymbolGroupAttribute. The
 * attribute pairs a gallery display name with a resource file name, and the string overload maps a
 * display name back to its group.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Shapes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Symbols
{
	public class SymbolHelper
	{
		#region Methods

		public static Dictionary<string, Path> GetGroupSymbols(SymbolGroup group)
		{
			ResourceDictionary dictionary = new ResourceDictionary();
			var fileEnding = group.GetAttribute<SymbolGroupAttribute>().FileName;
			// A null or empty file name returns null, not an empty dictionary.
			if (!string.IsNullOrEmpty(fileEnding))
			{
				dictionary.Source = new Uri(string.Format("pack://application:,,,/QuabeRa.Diagram.Symbols;component/{0}", fileEnding));

				var keys = dictionary.Keys;
				Dictionary<string, Path> symbols = new Dictionary<string, Path>();
				foreach (var key in keys)
				{
					// Because of the as cast, a resource that is not a Path is stored under its
					// key as null.
					symbols.Add(key.ToString(), dictionary[key] as Path);
				}
				return symbols;
			}
			else
			{
				return null;
			}
		}

		public static Dictionary<string, Path> GetGroupSymbols(string groupName)
		{
			// The first enum value whose gallery name matches is used; if none matches, the result
			// is null.
			foreach (SymbolGroup group in Enum.GetValues(typeof(SymbolGroup)))
			{
				if (group.GetAttribute<SymbolGroupAttribute>().GalleryName == groupName)
					return GetGroupSymbols(group);
			}
			return null;
		}

		#endregion
	}

	public class SymbolGroupAttribute : Attribute
	{
		#region Fields
		string galleryName;
		string file;
		#endregion

		#region Constructors

		public SymbolGroupAttribute(string name, string fileName)
		{
			galleryName = name;
			file = fileName;
		}

		#endregion

		#region Properties

		public string GalleryName
		{
			get
			{
				return galleryName;
			}
			set
			{
				galleryName = value;
			}
		}

		public string FileName
		{
			get
			{
				return file;
			}
			set
			{
				file = value;
			}
		}
		#endregion
	}
}
