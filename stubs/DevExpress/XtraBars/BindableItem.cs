// Stand-in for DevExpress, which no registry serves: the data bindings of a bar item, on a component that WinForms binding can hold.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal class BindableItem : IBindableComponent
    {
        BindingContext bindingContext;

        public ControlBindingsCollection DataBindings { get; }

        public BindableItem()
        {
            DataBindings = new ControlBindingsCollection(this);
        }

        public BindingContext BindingContext
        {
            get { return bindingContext ?? (bindingContext = new BindingContext()); }
            set { bindingContext = value; }
        }

        public System.ComponentModel.ISite Site { get; set; }
        public event System.EventHandler Disposed;
        public void Dispose() => Disposed?.Invoke(this, System.EventArgs.Empty);
    }
}
