/*
 * Builds embedded-resource names for command icons from a resource path, an image name and a size
 * or SVG suffix, then loads those resources from a given assembly. The loaders return the result
 * as a raw stream, a bitmap or a DevExpress SVG image. Each loader first composes the name through
 * the name helpers and then reads the resource. A name must match the embedded resource exactly,
 * including its namespace prefix.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

using DevExpress.Utils.Svg;

namespace QuabeRa.Commands.Helper
{
    public class CommandImageHelper
    {
        /// <summary>
        /// Base image names used as the imageName argument below. Some differ from their constant
        /// names: EditImageName resolves to "Details" and PictureImageName to "Image".
        /// </summary>
        public const string NewImageName = "New";
        public const string EditImageName = "Details";
        public const string SaveImageName = "Save";
        public const string SaveAsImageName = "SaveAs";
        public const string OpenImageName = "Open";
        public const string DeleteImageName = "Delete";
        public const string RefreshImageName = "Refresh";
        public const string CloseImageName = "Close";
        public const string PrintImageName = "Print";
        public const string PasteImageName = "Paste";
        public const string CopyImageName = "Copy";
        public const string CutImageName = "Cut";
        public const string UndoImageName = "Undo";
        public const string RedoImageName = "Redo";
        public const string ColorImageName = "Color";
        public const string ColorFillImageName = "FillColor";
        public const string ColorOutlineImageName = "OutlineColor";
        public const string PictureImageName = "Image";
        public const string HyperlinkImageName = "Hyperlink";
        public const string AddHyperlinkImageName = "AddHyperlink";
        public const string RemoveHyperlinkImageName = "RemoveHyperlink";
        public const string ClearHyperlinksImageName = "ClearHyperlinks";
        public const string FontColorImageName = "FontColor";
        public const string NoteImageName = "Note";
        public const string NoteAddImageName = "AddNote";
        public const string NoteRemoveImageName = "RemoveNote";
        public const string SettingsImageName = "Settings";

        /// <summary>
        /// The caller owns the returned stream and must dispose it. GetManifestResourceStream
        /// returns null when no resource has the composed name.
        /// </summary>
        public static Stream LoadSmallImageStream(string resourcePath, string imageName, Assembly asm)
        {
            return asm.GetManifestResourceStream(GetSmallImageName(resourcePath, imageName));
        }

        public static Image LoadSmallImage(string resourcePath, string imageName, Assembly asm)
        {
            return CreateBitmapFromResources(GetSmallImageName(resourcePath, imageName), asm);
        }

        public static Image LoadLargeImage(string resourcePath, string imageName, Assembly asm)
        {
            return CreateBitmapFromResources(GetLargeImageName(resourcePath, imageName), asm);
        }

        public static SvgImage LoadSvgImage(string resourcePath, string imageName, Assembly asm)
        {
            return SvgImage.FromResources(GetSvgImageName(resourcePath, imageName), asm);
        }

        public static Bitmap CreateBitmapFromResources(string name, Assembly asm)
        {
            // The stream is closed once an independent copy of the bitmap has been made from it.
            using (Stream stream = asm.GetManifestResourceStream(name))
            using (Image image = Image.FromStream(stream))
            {
                // Copying into a new Bitmap is required because an Image created by
                // Image.FromStream needs its stream open for its whole lifetime. The copy stays
                // usable after both usings dispose.
                return new Bitmap(image);
            }
        }

        internal static string GetSmallImageName(string resourcePath, string imageName)
        {
            return GetImageName(resourcePath, imageName, "16x16");
        }

        internal static string GetLargeImageName(string resourcePath, string imageName)
        {
            return GetImageName(resourcePath, imageName, "32x32");
        }

        /// <summary>
        /// The path, image name and size are joined with a dot and an underscore. For example, path
        /// "A.Images", image "Save" and size "16x16" give "A.Images.Save_16x16.png".
        /// </summary>
        public static string GetImageName(string resourcePath, string imageName, string size)
        {
            return string.Format(resourcePath + ".{0}_{1}.png", imageName, size);
        }

        /// <summary>
        /// Unlike the PNG names, SVG names carry no size suffix: "A.Images" and "Save" give
        /// "A.Images.Save.svg".
        /// </summary>
        internal static string GetSvgImageName(string resourcePath, string imageName)
        {
            return resourcePath + "." + imageName + ".svg";
        }
    }
}
