// Stand-in for DevExpress, which no registry serves: an item of an image combo box: a description shown for a value, with an image index.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        /// <summary>An item for the value, described by the value's text.</summary>
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;

        public override string ToString() => Description;
    }
}
