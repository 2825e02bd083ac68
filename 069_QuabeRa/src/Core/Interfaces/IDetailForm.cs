/*
 * Detail-form contract whose single member, Close, closes the form.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IDetailForm
    {
        void Close();
    }
}
