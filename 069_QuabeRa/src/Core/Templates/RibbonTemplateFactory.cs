using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraBars;
using DevExpress.ExpressApp.Win.Templates.Ribbon;
using DevExpress.ExpressApp.RibbonUI.Win;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using System.Windows.Forms;
using System.Security.Principal;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Core.Builder;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using QuabeRa.Core;
using System.Security;


namespace QuabeRa.Core.Templates
{
    /// <summary>
    /// Use this class to tell XAF.NET what frame template should be used. It must inherit from the WinApplication.TemplateFactory class and call its constructor with the selected template as its argument.
    /// </summary>
    public class RibbonTemplateFactory : RibbonFrameTemplateFactory
    {

        /// <summary>
        /// Adds nothing to the base factory. It exists to give a public way to reach the template
        /// lookup.
        /// </summary>
        public RibbonTemplateFactory(WinApplication application)
            :
                base(application)
        {
           
        }

        /// <summary>
        /// Public wrapper so code outside the factory can read the template info that the protected
        /// GetTemplateInfo resolves for a context.
        /// </summary>
        public TemplateInfoNodeWrapper GetTemplateFrameInfo(TemplateContext templateContext)
        {
            return GetTemplateInfo(templateContext);
        }
    }


}
