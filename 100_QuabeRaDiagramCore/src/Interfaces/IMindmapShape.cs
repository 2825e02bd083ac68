/*
 * Per-shape mind-map state: topic type, topic style, the side style used, and a highlight flag.
 */
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapShape
    {
        TopicTypeEnum TopicType { get; set; }

        TopicStyleEnum TopicStyle { get; set; }

        LeftOrRightStyleEnum SideStyleUsed { get; set; }

        bool Highlight { get; set; }
    }
}
