/*
 * A stored automation definition. It holds a name, XAML, MultipleRuns, compile and host flags,
 * DevExpress start conditions and a unique id, and it keeps the frames and elements it uses in
 * ISyncList collections.
 */
using System.Collections.Generic;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.Core.Interfaces
{
    public interface IAutomationDefinition : IDatabaseObject
    {
        int MultipleRuns { get; set; }
        string Name { get; }
        string Xaml { get; }
        bool CanCompile { get; }
        bool CanCompileForDesigner { get; }
        bool CanOpenHost { get; }
        string GetActivityTypeName();
        IList<DevExpress.ExpressApp.Workflow.IStartWorkflowCondition> GetConditions();
        string GetUniqueId();
        ISyncList<IHtmlFrame> HtmlFrames { get; }
        ISyncList<IHtmlElement> HtmlElements { get; }
    }
}
