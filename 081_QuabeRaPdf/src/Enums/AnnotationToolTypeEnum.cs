/*
 * Names annotation tool kinds with fixed integer codes; None is zero, the default.
 */
namespace QuabeRa.Pdf.Enums
{
    public enum AnnotationToolTypeEnum
    {
        None = 0,
        Pencil = 1,
        Path = 2,
        Image = 3,
        Pointer = 4,
        Text = 5,
    }
}
