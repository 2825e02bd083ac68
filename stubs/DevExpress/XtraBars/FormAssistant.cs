// Stand-in for DevExpress, which no registry serves: joins a form to its bars' skin painting; the stand-in paints with WinForms, so it joins nothing.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class FormAssistant : Component
    {
    }
}
