// Stand-in for DevExpress, which no registry serves: a splash form that takes commands from the splash screen manager.
using System;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
