/*
 * Lists optional product modules, each with a Description label and a ComponentAccess attribute
 * naming the editions that include it. Most list only Expert and Professional; Branding also lists
 * Express, and Automation lists Expert alone. No member lists Personal.
 */
using System.ComponentModel;
using QuabeRa.Core.Attributes;

namespace QuabeRa.Core.Enums
{
    public enum SoftwareComponent
    {
        [Description("Security"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Security,
        [Description("Reports"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Reports,
        [Description("Reports V2"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        ReportsV2,
        [Description("Audit Trail"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Audit,
        [Description("Branding"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Express, SoftwareNameType.Professional)]
        Branding,
        [Description("KPI"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        KPI,
        [Description("State Machine"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        StateMachine,
        [Description("Automation"), ComponentAccess(SoftwareNameType.Expert)]
        Automation,
        [Description("Snap Reports"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        SnapReports,
        [Description("Analysis"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Analysis,
        [Description("Dashboards"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Dashboards,
        /// <summary>
        /// None has no attributes and takes value 11, so default(SoftwareComponent) is Security
        /// (0), not None. Kanban and Gantt follow it as 12 and 13.
        /// </summary>
        None,
        /// <summary>
        /// The Kanban and Gantt document modules that 074's ModuleFactory loads; open to the same editions as Dashboards.
        /// </summary>
        [Description("Kanban"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Kanban,
        [Description("Gantt"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        Gantt
    }
}
