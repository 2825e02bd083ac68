/*
 * Option holder: an Xs-materials ignore flag and a ServiceIndex that defaults to 1.
 */
namespace ValmeDor.ViewModels
{
    public class XsOptions
    {
        public bool IgnoreXsMaterials { get; set; }
        public int ServiceIndex { get; set; } = 1;
    }
}
