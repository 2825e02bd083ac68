namespace QuabeRa.Gantt.Module
{
    /// <summary>
    /// The Gantt add-on's XAF module, which 074's ModuleFactory finds in QuabeRa.Modules.Gantt.dll; it depends only on
    /// the XAF system module and maps the Gantt interfaces to their classes (Builder.RepositoryBuilder).
    /// </summary>
    public sealed class XafGanttModule : DevExpress.ExpressApp.ModuleBase
    {
        public XafGanttModule()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            Builder.RepositoryBuilder.MapClasses();
        }
    }
}
