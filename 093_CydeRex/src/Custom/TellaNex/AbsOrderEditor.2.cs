using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Biz.Entities;
using CydeRex.Biz.Search;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors.Repository;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Data.AppDb;

namespace CydeRex.Custom.TellaNex
{
    public partial class AbsOrderEditor : PluginModule
    {        
    }
}
