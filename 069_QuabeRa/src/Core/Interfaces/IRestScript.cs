/*
 * Stored script with a caption, a description and its XAML as text.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IRestScript : IDatabaseObject
    {
        string Caption { get; set; }
        string Description { get; set; }
        string Xaml { get; set; }
    }
}
