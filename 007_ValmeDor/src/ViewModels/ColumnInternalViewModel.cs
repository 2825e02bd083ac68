/*
 * Holds the user-entered inputs for a column internal section: the vessel section it sits in, a
 * free-text description and its elevation. Each property stores its value in a private field and
 * passes every assignment through the inherited SetInput helper. The Display attributes carry the
 * label and help text for each input.
 */
using System.ComponentModel.DataAnnotations;
namespace ValmeDor.ViewModels
{
    public class ColumnInternalViewModel : PartViewModel
    {
        #region Input
        private string _vesselSectionIDInput;
        [Display(Name = "Section location", Description = "Specifies the vessel section that contains the trayed section. The tray and packing diameters are determined by the inside diameter of the section.")]
        public string VesselSectionIDInput
        {
            get { return _vesselSectionIDInput; }
            set
            {
                SetInput(ref _vesselSectionIDInput, value);
            }
        }

        private string _descriptionInput;
        [Display(Name = "Description", Description = "The user defined description for the trayed section.")]
        public string DescriptionInput
        {
            get { return _descriptionInput; }
            set
            {
                SetInput(ref _descriptionInput, value);
            }
        }

        /// <summary>
        /// This is the only one of the three inputs marked with the Length attribute. The other two
        /// are plain strings.
        /// </summary>
        private double? _distanceInput;
        [Display(Name = "Section elevation", Description = "The height measured from the start of the specified location to the first tray or bottom of the packed bed. For the bottom shell, this distance is taken from the bottom head tangent. For all other shell sections, the distance is taken from the weld seam.")]
        [Length]
        public double? DistanceToColumnInternalInput
        {
            get { return _distanceInput; }
            set
            {
                SetInput(ref _distanceInput, value);
            }
        }
        #endregion
    }
}
