/*
 * Single numbered option with a name and description; only a change to Number raises a
 * notification.
 */
namespace ValmeDor.ViewModels {

    public class FabricationProcessViewModel : InputViewModel {

        /// <summary>
        /// Starts at 1; AddNewCore counts up from here to find a free number.
        /// </summary>
        private int _number = 1;
        public int Number {
            get { return _number; }
            set {
                if (value == _number) return;
                _number = value;
                OnPropertyChanged(nameof (Number));
            }
        }

        public string? Name { get; set; }
        public string? Description { get; set; }

    }

}
