using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using System.ComponentModel;
namespace WELVANIX.UI.Controls
{
   // Uses the PropertyView tab paint style for all MDI child forms
   public class XtraTabbedMdiManagerPropertyView : XtraTabbedMdiManager
   {
      public XtraTabbedMdiManagerPropertyView()
      {
      }
      public XtraTabbedMdiManagerPropertyView(IContainer container) : base(container)
      {
      }
      /// <summary>
      /// The incoming bar paint style name is discarded, so tabs never follow changes to the bar
      /// style.
      /// </summary>
      protected override string GetTabPaintStyleName(string barPaintStyleName)
      {
         return base.GetTabPaintStyleName("PropertyView");
      }
   }
}
