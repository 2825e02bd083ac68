/*
 * Exposes a vertical grid row's caption as a bindable property that lives in the row's Tag and
 * raises PropertyChanged when it changes.
 */
using DevExpress.XtraVerticalGrid.Rows;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValmeDor.View {
    public class RowDisplayOptionItem : INotifyPropertyChanged {
        public BaseRow BaseRow { get; }

        public string Caption {
            get { return BaseRow.Tag as string; }
            set {
                // Skips the write and the notification when the caption is unchanged; a Tag that
                // isn't a string reads as null.
                if(value == (BaseRow.Tag as string))
                    return;

                BaseRow.Tag = value;
                OnPropertyChanged();
            }
        }

        public bool IsCategoryRow { get; }

        public RowDisplayOptionItem(BaseRow row) {
            BaseRow = row;
            // Only rows without a field name get their Tag seeded from the row caption.
            if(BaseRow.Properties.FieldName == null)
                Caption = BaseRow.Properties.Caption;
            IsCategoryRow = BaseRow is CategoryRow;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
