// Stand-in for DevExpress, which no registry serves: the settings of a dashboard designer's data source wizard (kept; no wizard is shown).
namespace DevExpress.DashboardWin
{
    public class DataSourceWizardSettings
    {
        public bool EnableCustomSql { get; set; }
        public DashboardDesignerDataSourceType AvailableDataSourceTypes { get; set; }
        public bool DisableNewConnections { get; set; }
    }
}
