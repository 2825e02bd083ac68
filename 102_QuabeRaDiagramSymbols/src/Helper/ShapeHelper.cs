/*
 * Loads named groups of WPF Path symbols from XAML resource dictionaries packaged in the
 * QuabeRa.Diagram.Symbols assembly. Each ShapeGroup member carries a ShapeGroupAttribute that
 * pairs a gallery name with a XAML file name. ShapeHelper reads that attribute through
 * EnumExtension.GetAttribute, loads the file into a ResourceDictionary and copies its entries into
 * a dictionary keyed by string. Callers pick a group either by enum value or by gallery name.
 */
using System.Collections.Generic;
using QuabeRa.Diagram.Symbols.Extensions;
using System.Windows;
using System;
using System.Windows.Shapes;

namespace QuabeRa.Diagram.Symbols.Helper
{
    /// <summary>
    /// Every member needs a ShapeGroupAttribute, because both GetGroupSymbols overloads read it
    /// without a null check; the string overload matches on the gallery name, not the member name.
    /// </summary>
    public enum ShapeGroup
    {
        [ShapeGroupAttribute("Application", "Application.xaml")]
        Application,
        [ShapeGroupAttribute("More Arrows", "Arrows.xaml")]
        Arrows,
        [ShapeGroupAttribute("Alphabet", "Alphabet.xaml")]
        Alphabet,
        [ShapeGroupAttribute("Banking", "Banking.xaml")]
        Banking,
        [ShapeGroupAttribute("Branding", "BrandIdentity.xaml")]
        BrandIdentity,
        [ShapeGroupAttribute("Data", "Data.xaml")]
        Data,
        [ShapeGroupAttribute("Education", "Education.xaml")]
        Education,
        [ShapeGroupAttribute("Election", "Election.xaml")]
        Election,
        [ShapeGroupAttribute("Emoticons", "Emoticons.xaml")]
        Emoticons,
        [ShapeGroupAttribute("Food", "Food.xaml")]
        Food,
        [ShapeGroupAttribute("Gadgets", "Gadgets.xaml")]
        Gadgets,
        [ShapeGroupAttribute("Landmark", "Landmark.xaml")]
        Landmark,
        [ShapeGroupAttribute("Medical", "Medical.xaml")]
        Medical,
        [ShapeGroupAttribute("Misc", "Miscellaneous.xaml")]
        Miscellaneous,
        [ShapeGroupAttribute("Mobile", "Mobile.xaml")]
        Mobile,
        [ShapeGroupAttribute("NetworkSecurity", "NetworkSecurity.xaml")]
        NetworkSecurity,
        [ShapeGroupAttribute("Numbers", "Numbers.xaml")]
        Numbers,
        [ShapeGroupAttribute("Office", "Office.xaml")]
        Office,
        [ShapeGroupAttribute("People", "People.xaml")]
        People,
        [ShapeGroupAttribute("ScienceTechnology", "ScienceTechnology.xaml")]
        ScienceTechnology,
        [ShapeGroupAttribute("Shapes", "Shapes.xaml")]
        Shapes,
        [ShapeGroupAttribute("Shopping", "Shopping.xaml")]
        Shopping,
        [ShapeGroupAttribute("Signs", "Signs.xaml")]
        Signs,
        [ShapeGroupAttribute("Sports", "Sports.xaml")]
        Sports,
        [ShapeGroupAttribute("Transportation", "Transportation.xaml")]
        Transportation,
        [ShapeGroupAttribute("UserInterface", "UserInterface.xaml")]
        UserInterface,
        [ShapeGroupAttribute("WildLife", "Wildlife.xaml")]
        Wildlife,
        [ShapeGroupAttribute("Ribbon Shapes", "RibbonShapes.xaml")]
        RibbonShapes
    }

    public class ShapeHelper
    {
        /// <summary>
        /// Builds a new dictionary on each call, keyed by the string form of each resource key; it
        /// returns null only when the attribute's file name is null or empty.
        /// </summary>
        public static Dictionary<string, Path> GetGroupSymbols(ShapeGroup group)
        {
            var dict = new ResourceDictionary();
            var filename = group.GetAttribute<ShapeGroupAttribute>().FileName;

            if (!string.IsNullOrEmpty(filename))
            {
                // The file is read from this assembly's packaged resources as soon as Source is
                // set, so the name must match a resource built into QuabeRa.Diagram.Symbols.
                dict.Source = new Uri(string.Format("pack://application:,,,/QuabeRa.Diagram.Symbols;component/{0}", filename));
                var keys = dict.Keys;
                var shapes = new Dictionary<string, Path>();

                foreach (var key in keys)
                {
                    // Entries that are not Path objects are stored as null values rather than
                    // skipped; two keys with the same string form would make Add throw an
                    // ArgumentException.
                    shapes.Add(key.ToString(), dict[key] as Path);
                }

                return shapes;
            }

            return null;
        }

        /// <summary>
        /// Compares case-sensitively against GalleryName and returns the first match, so "More
        /// Arrows" loads Arrows.xaml, while "Arrows" and "Miscellaneous" match nothing and return
        /// null.
        /// </summary>
        public static Dictionary<string, Path> GetGroupSymbols(string groupName)
        {
            foreach (ShapeGroup group in Enum.GetValues(typeof(ShapeGroup)))
            {
                if (group.GetAttribute<ShapeGroupAttribute>().GalleryName == groupName)
                    return GetGroupSymbols(group);
            }

            return null;
        }
    }

    /// <summary>
    /// Holds the two strings given in the enum declarations; GetGroupSymbols resolves FileName
    /// against the assembly's component root.
    /// </summary>
    public class ShapeGroupAttribute : Attribute
    {
        private string galleryName;
        private string file;

        public ShapeGroupAttribute(string name, string fileName)
        {
            galleryName = name;
            file = fileName;
        }

        public string GalleryName
        {
            get { return galleryName; }
            set { galleryName = value; }
        }

        public string FileName
        {
            get { return file; }
            set { file = value; }
        }
    }
}
