using System;
using Telerik.Windows.Controls;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Shapes
{
    /// <summary>
    /// A topic shape of a mind map: its topic type and style, the side it was laid out on, and whether it
    /// is highlighted as a drop target. Changes of the topic type and style are announced through
    /// PropertyChanged; the Update methods set them silently, for a change that came from the topic.
    /// </summary>
    public class ShapeBase : RadDiagramShape, IMindmapShape, ICloneable
    {
        private TopicTypeEnum topicType;
        private TopicStyleEnum topicStyle;

        public new event EventHandler<PropertyEventArgs> PropertyChanged;

        public TopicTypeEnum TopicType
        {
            get { return topicType; }
            set
            {
                if (topicType == value)
                    return;
                topicType = value;
                OnPropertyChanged(nameof(TopicType));
            }
        }

        public TopicStyleEnum TopicStyle
        {
            get { return topicStyle; }
            set
            {
                if (topicStyle == value)
                    return;
                topicStyle = value;
                OnPropertyChanged(nameof(TopicStyle));
            }
        }

        public LeftOrRightStyleEnum SideStyleUsed { get; set; }

        public bool Highlight { get; set; }

        public void UpdateTopicType(TopicTypeEnum type)
        {
            topicType = type;
        }

        public void UpdateTopicSyle(TopicStyleEnum style)
        {
            topicStyle = style;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            PropertyChanged?.Invoke(this, new PropertyEventArgs(propertyName));
        }

        public override object Clone()
        {
            return base.Clone();
        }
    }
}
