/*
 * Declares a module object holding an image with its width, height and file type. It also has HTML
 * markup, a background image and diagram markup, plus a ClearImage operation.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces
{
    public interface IManualImage : IModuleObject
    {
        Int32 ImageWidth { get; set; }
        Int32 ImageHeight { get; set; }
        byte[] Image { get; set; }
        string FileType { get; set; }
        string HtmlImageMarkup { get; set; }
        byte[] BackgroundImage { get; set; }
        string DiagramMarkup { get; set; }

        void ClearImage();
    }
}
