/*
 * Pairs an image with its name; Dispose releases the image when one is set and then forces a
 * garbage collection.
 */
using System;
using System.Drawing;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Model.BusinessObjects
{
    public class FormImage : IDisposable
    {
        public string ImageName { get; set; }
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
