/*
 * Holds three on/off settings and raises PropertyChanged with the property's name each time one of
 * them actually changes value, so bound views can refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValmeDor.View
{
    public class ActivityViewOptions : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, so the option counts as on until a caller turns it off.
        /// </summary>
        private bool _customizeLaborHours = true;

        public bool CustomizeLaborHours
        {
            get { return _customizeLaborHours; }
            set
            {
                // Assigning the current value returns early, so listeners get no change event for
                // nothing.
                if (value == _customizeLaborHours)
                    return;

                _customizeLaborHours = value;
                OnPropertyChanged();
            }
        }

        private bool _customizeLaborRates = true;

        public bool CustomizeLaborRates
        {
            get { return _customizeLaborRates; }
            set
            {
                if (value == _customizeLaborRates)
                    return;

                _customizeLaborRates = value;
                OnPropertyChanged();
            }
        }

        private bool _customizeSubcontractPrice = true;

        public bool CustomizeSubcontractPrice
        {
            get { return _customizeSubcontractPrice; }
            set
            {
                if (value == _customizeSubcontractPrice)
                    return;

                _customizeSubcontractPrice = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters pass no argument, so the compiler supplies the calling property's name, e.g.
        /// "CustomizeLaborRates".
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
