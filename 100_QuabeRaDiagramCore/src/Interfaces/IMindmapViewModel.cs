/*
 * Adds mind-map commands to the diagram view model. These are the topic, floating-topic and
 * relationship tools, image-topic and shape-change commands, disconnecting, layout refresh and
 * style lookup by name. Icon gallery access comes from IIconGalleries.
 */
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapViewModel : IDiagramViewModel, IIconGalleries
    {
        Style GetStyle(string name);

        bool IsTopicSelected();

        void TopicToolEnabled();

        bool IsTopicToolEnabled();

        void FloatTopicToolEnabled();

        void RelationshipToolEnabled();

        void RefreshLayout();

        bool IsAddImageTopicEnabled();

        void AddImageTopicEnabled();

        bool IsImageTopicSelected();

        void RemoveImageTopicEnabled();

        void EditImageTopicEnabled();

        bool IsChangeShapeTopicEnabled();

        void ChangeShapeTopicEnabled();

        bool IsTopicDisconnectEnabled();

        void TopicDisconnectEnabled();
    }
}
