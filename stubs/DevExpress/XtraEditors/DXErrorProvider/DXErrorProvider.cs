// Stand-in for DevExpress, which no registry serves: error texts of a form's editors, shown through a WinForms ErrorProvider.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        public void SetError(Control control, string errorText) => provider.SetError(control, errorText);
        public string GetError(Control control) => provider.GetError(control);
        public void ClearErrors() => provider.Clear();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
