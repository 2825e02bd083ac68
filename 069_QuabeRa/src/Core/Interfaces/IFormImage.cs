/*
 * Pairs a form image name with a settable System.Drawing Image.
 */
using System.Drawing;

namespace QuabeRa.Core.Interfaces
{
    public interface IFormImage
    {
        string FormImageName { get; set; }
        Image FormImage { get; set; }
    }
}
