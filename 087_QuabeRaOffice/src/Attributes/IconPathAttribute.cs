using System;

namespace QuabeRa.Office.Attributes
{
    /// <summary>
    /// Carries a plain icon path string and does not check it when constructed.
    /// </summary>
    public class IconPathAttribute : Attribute
    {
        private string  data;

        /// <summary>
        /// Initializes a new instance of the IconPathAttribute class with the given icon path.
        /// </summary>
        public IconPathAttribute(string data)
        {
            Data = data;
        }

        /// <summary>
        /// Gets or sets the icon path.
        /// </summary>
        /// <value>A string representing the icon path</value>
        public string Data
        {
            get => data;
            set => data = value;
        }
    }
}
