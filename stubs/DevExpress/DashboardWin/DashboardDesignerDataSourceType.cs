// Stand-in for DevExpress, which no registry serves: the kinds of data source the data source wizard of a dashboard designer offers.
using System;

namespace DevExpress.DashboardWin
{
    [Flags]
    public enum DashboardDesignerDataSourceType
    {
        None = 0,
        Sql = 1,
        Olap = 2,
        Excel = 4,
        Object = 8,
        EF = 16,
        Extract = 32,
        Json = 64,
        XPObject = 128,
        Federation = 256,
        MongoDB = 512
    }
}
