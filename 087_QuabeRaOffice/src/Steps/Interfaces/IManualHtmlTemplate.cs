/*
 * Declares a persisted HTML layout template for manuals. It holds a title, a local directory, logo
 * bytes with a file type and URL, and a footer with a URL.
 */
using QuabeRa.Data.Abstraction;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Steps.Interfaces {
    public interface IManualHtmlTemplate : IDatabaseObject {
        string Name { get; set; }
        string DocTitle { get; set; }
        string LocalDirectory { get; set; }
        byte[] Logo { get; set; }
        string LogoFileType { get; set; }
        string LogoUrl { get; set; }
        string Footer { get; set; }
        string FooterUrl { get; set; }

        /// <summary>
        /// Each area has a background and text color pair, kept as plain strings; the interface
        /// imposes no color format.
        /// </summary>
        string MainHeaderColor { get; set; }
        string MainHeaderTextColor { get; set; }
        string LessonHeadlineColor { get; set; }
        string LessonHeadlineTextColor { get; set; }
        string SubHeaderColor { get; set; }
        string SubHeaderTextColor { get; set; }
        string FooterColor { get; set; }
        string FooterTextColor { get; set; }
    }
}
