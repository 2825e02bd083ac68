namespace CydeRex.Hq
{
    using System.Windows.Forms;

    using DevExpress.Utils;

    using WELVANIX.Framework;
    using WELVANIX.UI;

    using CydeRex.Hq.Args;
    using CydeRex.Shared;

}
