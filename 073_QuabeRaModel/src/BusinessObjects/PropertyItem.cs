/*
 * Holds a property's name, category, editor type and image. Dispose releases the image if one is
 * set, then forces a full garbage collection.
 */
using System;
using System.Drawing;
using QuabeRa.Core.Enums;

namespace QuabeRa.Model.BusinessObjects
{
    public class PropertyItem : IDisposable
    {
        public PropertyItem()
        {

        }

        public string Name { get; set; }
        public string Category { get; set; }
        public PropertyEditorType EditorType { get; set; }
        public Image Image { get; set; }

        public void Dispose()
        {
            if (this.Image != null)
            {
                this.Image.Dispose();
            }
            GC.Collect();
        }
    }
}
