/*
 * Declares a data holder nested inside LaborAnalysisReport that carries one department's weekly
 * breakdown. For each weekday and for a Tot group it stores plan, actual and variance figures for
 * sales, hours and SPLH. The class has no methods or constructors, so every figure is whatever
 * other code assigns, and any property left unset reads as zero.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;

using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;

using CydeRex.Biz;
using CydeRex.Core;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.UiCore;

namespace CydeRex.Custom.TellaNex
{
    public partial class LaborAnalysisReport : PluginModule
    {
        /// <summary>
        /// With no access modifier, this nested class is private, so only code inside
        /// LaborAnalysisReport can create or read it.
        /// </summary>
        class LaborDepartmentDetailBreakdown
        {
            /// <summary>
            /// Sales are held as decimal while hours and SPLH are double. C# has no implicit
            /// conversion between decimal and double, so any arithmetic that mixes a sales value
            /// with an hours value needs an explicit cast.
            /// </summary>
            public decimal MonPlanSales { get; set; }
            public decimal MonActualSales { get; set; }
            public decimal MonVarSales { get; set; }
            /// <summary>
            /// Hours are double, so sums of many daily values can pick up small floating-point
            /// rounding, unlike the decimal sales figures.
            /// </summary>
            public double MonPlanHours { get; set; }
            public double MonActualHours { get; set; }
            public double MonVarHours { get; set; }
            /// <summary>
            /// The SPLH trio is stored, not computed. Nothing here keeps it consistent with the
            /// sales and hours values above, so whoever fills this object must set it separately.
            /// </summary>
            public double MonPlanSPLH { get; set; }
            public double MonActualSPLH { get; set; }
            public double MonVarSPLH { get; set; }
            /// <summary>
            /// Tuesday through Sunday repeat Monday's nine-property pattern in the same order. A
            /// new measure must be added to all eight groups to keep them aligned.
            /// </summary>
            public decimal TuePlanSales { get; set; }
            public decimal TueActualSales { get; set; }
            public decimal TueVarSales { get; set; }
            public double TuePlanHours { get; set; }
            public double TueActualHours { get; set; }
            public double TueVarHours { get; set; }
            public double TuePlanSPLH { get; set; }
            public double TueActualSPLH { get; set; }
            public double TueVarSPLH { get; set; }
            public decimal WedPlanSales { get; set; }
            public decimal WedActualSales { get; set; }
            public decimal WedVarSales { get; set; }
            public double WedPlanHours { get; set; }
            public double WedActualHours { get; set; }
            public double WedVarHours { get; set; }
            public double WedPlanSPLH { get; set; }
            public double WedActualSPLH { get; set; }
            public double WedVarSPLH { get; set; }
            public decimal ThuPlanSales { get; set; }
            public decimal ThuActualSales { get; set; }
            public decimal ThuVarSales { get; set; }
            public double ThuPlanHours { get; set; }
            public double ThuActualHours { get; set; }
            public double ThuVarHours { get; set; }
            public double ThuPlanSPLH { get; set; }
            public double ThuActualSPLH { get; set; }
            public double ThuVarSPLH { get; set; }
            public decimal FriPlanSales { get; set; }
            public decimal FriActualSales { get; set; }
            public decimal FriVarSales { get; set; }
            public double FriPlanHours { get; set; }
            public double FriActualHours { get; set; }
            public double FriVarHours { get; set; }
            public double FriPlanSPLH { get; set; }
            public double FriActualSPLH { get; set; }
            public double FriVarSPLH { get; set; }
            public decimal SatPlanSales { get; set; }
            public decimal SatActualSales { get; set; }
            public decimal SatVarSales { get; set; }
            public double SatPlanHours { get; set; }
            public double SatActualHours { get; set; }
            public double SatVarHours { get; set; }
            public double SatPlanSPLH { get; set; }
            public double SatActualSPLH { get; set; }
            public double SatVarSPLH { get; set; }
            public decimal SunPlanSales { get; set; }
            public decimal SunActualSales { get; set; }
            public decimal SunVarSales { get; set; }
            public double SunPlanHours { get; set; }
            public double SunActualHours { get; set; }
            public double SunVarHours { get; set; }
            public double SunPlanSPLH { get; set; }
            public double SunActualSPLH { get; set; }
            public double SunVarSPLH { get; set; }
            /// <summary>
            /// The Tot group is assigned independently, and nothing in this class sums the seven
            /// days into it. It matches the daily figures only if the assigning code makes it so.
            /// </summary>
            public decimal TotPlanSales { get; set; }
            public decimal TotActualSales { get; set; }
            public decimal TotVarSales { get; set; }
            public double TotPlanHours { get; set; }
            public double TotActualHours { get; set; }
            public double TotVarHours { get; set; }
            public double TotPlanSPLH { get; set; }
            public double TotActualSPLH { get; set; }
            public double TotVarSPLH { get; set; }
        }
    }
}
