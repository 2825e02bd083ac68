/*
 * Common generic base for all PDF commands here, pointing image resource lookups at one fixed
 * prefix.
 */
using QuabeRa.Commands;

namespace QuabeRa.Pdf.Commands
{
    /// <summary>
    /// T is restricted to reference types, and the source passed to the constructor goes straight
    /// to the base class.
    /// </summary>
    public abstract class PdfCommandControlBase<T> : CommandControl<T> where T : class
    {
        public PdfCommandControlBase(T source) : base(source)
        {
        }

        protected override string ImageResourcePrefix => "QuabeRa.Pdf.Images";
    }
}
