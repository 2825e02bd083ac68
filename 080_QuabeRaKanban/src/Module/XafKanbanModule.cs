namespace QuabeRa.Kanban.Module
{
    /// <summary>
    /// The Kanban add-on's XAF module, which 074's ModuleFactory finds in QuabeRa.Modules.Kanban.dll; it depends only on
    /// the XAF system module.
    /// </summary>
    public sealed class XafKanbanModule : DevExpress.ExpressApp.ModuleBase
    {
        public XafKanbanModule()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
        }
    }
}
