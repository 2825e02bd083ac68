// Stand-in for DevExpress, which no registry serves: a colour picker; setting SelectedColor to another colour raises SelectedColorChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ColorSelectorControl : Control
    {
        private Color selectedColor = Color.Empty;

        public event InnerColorPickControlSelectedColorChangedEventHandler SelectedColorChanged;

        public event EventHandler MoreButtonClick;

        public Color SelectedColor
        {
            get => selectedColor;
            set
            {
                if (value == selectedColor)
                    return;
                Color old = selectedColor;
                selectedColor = value;
                BackColor = value.IsEmpty ? SystemColors.Control : value;
                SelectedColorChanged?.Invoke(this, new InnerColorPickControlSelectedColorChangedEventArgs(old, value));
            }
        }

        public Size CalcBestSize()
        {
            return new Size(150, 120);
        }
    }
}
