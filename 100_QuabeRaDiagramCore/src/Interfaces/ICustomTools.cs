/*
 * Declares three parameterless tool commands, for image, rich text and text.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface ICustomTools
	{
		void ImageTool ();
		void RichTextTool ();
		void TextTool ();
	}
}
