// Stand-in for DevExpress, which no registry serves: binds a container control to its view model; the stand-in only keeps what is set.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.MVVM
{
    public class MVVMContext : Component, ISupportInitialize
    {
        public ContainerControl ContainerControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
