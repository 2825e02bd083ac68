/*
 * Base for graphic-view-model ribbon commands: it gives them the Core image resource prefix and
 * turns SVG icons on only when WindowsForms default SVG images are allowed.
 */
using DevExpress.XtraEditors;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class GraphicCommandControlBase : CommandControl<IGraphicViewModel> 
    {
        public GraphicCommandControlBase(IGraphicViewModel source) : base(source)
        {

        }
        protected override string ImageResourcePrefix => "QuabeRa.Diagram.Core.Images";

        /// <summary>
        /// DefaultBoolean has three values and only True enables SVG, so both Default and False
        /// give false.
        /// </summary>
        public override bool UseSvgImages => WindowsFormsSettings.AllowDefaultSvgImages == DevExpress.Utils.DefaultBoolean.True;

    }
}
