// Stand-in for Telerik UI for WPF, which no registry serves: an item shown on a diagram (shape or connection): a WPF content control with its place, stacking and selection.
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams
{
    public abstract class RadDiagramItem : ContentControl, IDiagramItem, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public static readonly DependencyProperty StrokeProperty = DependencyProperty.Register(nameof(Stroke), typeof(System.Windows.Media.Brush), typeof(RadDiagramItem));

        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(RadDiagramItem), new PropertyMetadata(1.0));

        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        public Point Position { get; set; }

        public System.Windows.Media.Brush Stroke
        {
            get { return (System.Windows.Media.Brush)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        public System.Windows.Media.DoubleCollection StrokeDashArray { get; set; }

        public bool IsEditable { get; set; } = true;

        public bool IsResizingEnabled { get; set; } = true;

        public bool IsRotationEnabled { get; set; } = true;

        public bool IsConnectorsManipulationEnabled { get; set; } = true;

        public bool AllowCopy { get; set; } = true;

        public bool AllowCut { get; set; } = true;

        public bool AllowPaste { get; set; } = true;

        public bool AllowDelete { get; set; } = true;

        public IGroup ParentGroup { get; set; }

        public virtual Rect Bounds => new Rect(Position, new Size(double.IsNaN(Width) ? 0 : Width, double.IsNaN(Height) ? 0 : Height));

        public int ZIndex
        {
            get { return Panel.GetZIndex(this); }
            set { Panel.SetZIndex(this, value); }
        }

        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected == value)
                    return;
                isSelected = value;
                OnIsSelectedChanged(!value, value);
            }
        }

        protected virtual void OnIsSelectedChanged(bool oldValue, bool newValue)
        {
            UpdateVisualStates();
        }

        protected virtual void UpdateVisualStates()
        {
        }

        public virtual SerializationInfo Serialize()
        {
            var info = new SerializationInfo();
            info["Position"] = Position.ToInvariant();
            info["ZIndex"] = ZIndex;
            return info;
        }

        public virtual void Deserialize(SerializationInfo info)
        {
            Point? position = info["Position"]?.ToString().ToPoint();
            if (position.HasValue)
                Position = position.Value;
        }
    }
}
