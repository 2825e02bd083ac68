// Stand-in for DevExpress, which no registry serves: a typed path to validate; Cancel keeps the previous path.
using System;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbValidatePathEventArgs : EventArgs
    {
        public BreadCrumbValidatePathEventArgs(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public BreadCrumbValidatePathResult ValidationResult { get; set; } = BreadCrumbValidatePathResult.CreateNodes;
    }

    public delegate void BreadCrumbValidatePathEventHandler(object sender, BreadCrumbValidatePathEventArgs e);
}
