using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Images.Svg.Helper;

namespace QuabeRa.Commands
{
    /// <summary>
    /// Base of the commands that act on one control or view model (Control). A command is enabled
    /// while CanExecute answers true; its SVG image is the image named SvgImageName.
    /// </summary>
    public abstract class CommandControl<T> : ICommand
    {
        private object value;

        protected CommandControl(T control)
        {
            Control = control;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected T Control { get; }

        public virtual string Caption => string.Empty;

        public virtual Image Image => null;

        public virtual Image LargeImage => null;

        public virtual bool UseImages => Image != null || LargeImage != null;

        public virtual string ImageName => null;

        // The resource folder that the older modules' commands name for their images.
        protected virtual string ImageResourcePrefix => null;

        public virtual RibbonItemStyles RibbonStyle => RibbonItemStyles.All;

        public bool Enabled => CanExecute();

        public virtual bool HideWhenDisabled => false;

        public object Value
        {
            get => value;
            set
            {
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        public virtual string SvgImageName => null;

        public virtual SvgImage SvgImage => string.IsNullOrEmpty(SvgImageName) ? null : SvgImageHelper.GetImage(SvgImageName);

        public virtual bool UseSvgImages => !string.IsNullOrEmpty(SvgImageName);

        public virtual bool CanExecute()
        {
            return true;
        }

        public abstract void Execute();
    }
}
