/*
 * Builds a label for an element from the first of Name, Title, PlaceHolder and Id that
 * StringExtension.IsNotNullOrEmpty accepts, or returns an empty string.
 */
using System;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Browser.Helper
{
    public class ElementName
    {
        /// <summary>
        /// Name is returned as it stands, while the other fields lose their spaces; for example,
        /// Title "First Name" gives "FirstName".
        /// </summary>
        public static string GetElementName(ElementObject element)
        {
            if (StringExtension.IsNotNullOrEmpty(element.Name)) { return element.Name; }
            else if (StringExtension.IsNotNullOrEmpty(element.Title)) { return element.Title.Replace(" ", string.Empty); }
            else if (StringExtension.IsNotNullOrEmpty(element.PlaceHolder)) { return element.PlaceHolder.Replace(" ", string.Empty); }
            else if (StringExtension.IsNotNullOrEmpty(element.Id)) { return element.Id.Replace(" ", string.Empty); }

            return "";
        }
    }
}
