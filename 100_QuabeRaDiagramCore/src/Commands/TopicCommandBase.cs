/*
 * Base for the mindmap topic commands; it only fixes the Control type to IMindmapViewModel and
 * adds no behavior.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class TopicCommandBase: DiagramCommandControlBase<IMindmapViewModel>
    {
        public TopicCommandBase(IMindmapViewModel mindmap) : base(mindmap)
        {
        }
    }
}
