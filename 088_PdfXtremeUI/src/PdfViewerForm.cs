/*
 * Viewer window built on the shared ViewerForm. It adds only explicit ISupportTransitions members,
 * which forward to the base class's StartTransition and EndTransition.
 */
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common;

namespace PdfXtreme.UI
{
    public class PdfViewerForm : ViewerForm, IMainForm, ISupportTransitions
    {
        public PdfViewerForm() : base()
        {
        }

        public PdfViewerForm(string id) : base(id)
        {
        }

        /// <summary>
        /// Explicit implementation, so these members are reachable only through an
        /// ISupportTransitions reference.
        /// </summary>
        void ISupportTransitions.StartTransition()
        {
            base.StartTransition();
        }

        void ISupportTransitions.EndTransition()
        {
            base.EndTransition();
        }
    }
}
