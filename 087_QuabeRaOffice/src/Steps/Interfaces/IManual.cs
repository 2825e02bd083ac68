/*
 * Declares a manual as a module object with FTP actions. It holds a title, an image, RTF and HTML
 * content and a get-only list of sections, with separate default font names and sizes for lessons
 * and for steps.
 */
using System;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManual : IModuleObject, IFtpActions{
        string LessonDefaultFontName { get; set; }
        float LessonDefaultFontSize { get; set; }
        string StepDefaultFontName { get; set; }
        float StepDefaultFontSize { get; set; }
        ISyncList<IManualSection> Sections { get; }
        String Title { get; set; }

        byte[] Image { get; set; }
        String RtfContent { get; set; }
        String HtmlContent { get; set; }
    }
}
