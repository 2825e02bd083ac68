// Stand-in for DevExpress, which no registry serves: checks that a definition's XAML loads as an activity (through the workflow runtime stand-in).
using System.Activities.XamlIntegration;
using System.IO;

namespace DevExpress.ExpressApp.Workflow
{
    public class ActivityXamlValidator
    {
        public virtual void Validate(string xaml)
        {
            ActivityXamlServices.Load(new StringReader(xaml));
        }
    }
}
