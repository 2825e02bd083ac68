/*
 * Holds a plain quantity and diameter pair that implements IXsImpingementRod, the interface
 * ImpingementRodViewModel also implements. Setters skip unchanged values and otherwise call
 * OnPropertyChanged with no argument.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using ValmeDor.Units;
namespace ValmeDor.ViewModels
{
    public class XsImpingementRod : MeasurableViewModel, IXsImpingementRod
    {
        private int? _quantityInput;
        private double? _diameterInput;

        public int? QuantityInput
        {
            get => _quantityInput;
            set
            {
                // Null over null compares equal here, so no notification is raised for it.
                if (value == _quantityInput)
                    return;
                _quantityInput = value;
                OnPropertyChanged();
            }
        }

        public double? DiameterInput
        {
            get => _diameterInput;
            set
            {
                // Unlike the rod view model's DiameterInput, this setter raises a notification
                // with no argument.
                if (value == _diameterInput)
                    return;
                _diameterInput = value;
                OnPropertyChanged();
            }
        }

    }
}
