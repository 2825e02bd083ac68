/*
 * Keeps mindmap topic data items and their shapes in step by pairing each TopicItem with its
 * ShapeBase. Pairs are added when the diagram's ItemsChanged reports new topics, or through
 * Register, and are removed when the topics leave the diagram. A TopicType or TopicStyle change on
 * either side of a pair is copied to the other side. A Background change on a shape, reported
 * directly or as a PropertyChangedEvent from EventPublisher, clears the item's background image
 * and publishes a ShapeTopicTypeChangedEvent. The dictionary is the shared state for every
 * handler, and lookups from a shape scan its values one by one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Services
{
    public class MindmapNodeSynchronizationService : IEventListener<PropertyChangedEvent>, IDisposable
    {
        private const string TopicTypeName = "TopicType";
        private const string TopicStyleName = "TopicStyle";
        private IMindmapDiagram diagram;
        /// <summary>
        /// The key is the data item and the value is its shape. Both objects in a pair have their
        /// handlers attached while the pair is stored.
        /// </summary>
        public Dictionary<TopicItem, ShapeBase> nodes = new Dictionary<TopicItem, ShapeBase>();

        /// <summary>
        /// Subscribes to diagram item changes and to published events as soon as it is built, so
        /// topics added before construction are tracked only if passed to Register.
        /// </summary>
        public MindmapNodeSynchronizationService(IMindmapDiagram mindmap)
        {
            diagram = mindmap;
            ((RadDiagram)diagram).ItemsChanged += NodeSynchronizationService_ItemsChanged;
            EventPublisher.RegisterListener(this);
        }

        private void NodeSynchronizationService_ItemsChanged(object sender, DiagramItemsChangedEventArgs e)
        {
            // A new topic is skipped when it is already paired or when GetShape yields no
            // ShapeBase, and in that case no handlers are attached.
            foreach (TopicItem node in e.NewItems.OfType<TopicItem>())
            {
                if (!nodes.ContainsKey(node))
                {
                    ShapeBase shape = diagram.GetShape(node) as ShapeBase;
                    if (shape != null)
                    {
                        nodes.Add(node, shape);
                        node.PropertyChanged += node_PropertyChanged;
                        shape.PropertyChanged += shape_PropertyChanged;
                    }
                }
            }

            // Detaches both handlers before removing the pair, so a removed topic or shape no
            // longer drives updates.
            foreach (TopicItem node in e.OldItems.OfType<TopicItem>())
            {
                if (nodes.ContainsKey(node))
                {
                    ShapeBase shape = null;
                    nodes.TryGetValue(node, out shape);

                    if (shape != null)
                    {
                        shape.PropertyChanged -= shape_PropertyChanged;
                    }

                    node.PropertyChanged -= node_PropertyChanged;
                    nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// No duplicate check is made here: Dictionary.Add throws if the node is already paired,
        /// and the handlers have already been attached at that point.
        /// </summary>
        public void Register(TopicItem node, ShapeBase shape)
        {
            node.PropertyChanged += node_PropertyChanged;
            shape.PropertyChanged += shape_PropertyChanged;
            this.nodes.Add(node, shape);
        }

        private void shape_PropertyChanged(object sender, PropertyEventArgs e)
        {
            switch (e.PropertyName)
            {
                case TopicTypeName:
                    // A shape that is not paired is ignored. When sender is not a ShapeBase, the
                    // as cast yields null, and the lookup fails unless a null shape is stored.
                    if (nodes.ContainsValue(sender as ShapeBase))
                    {
                        TopicItem item = nodes.FirstOrDefault(c => c.Value == sender).Key;
                        if (item != null)
                        {
                            // The sender is cast to IMindmapShape to read TopicType, so a paired
                            // shape that lacks that interface would throw here.
                            item.UpdateTopicType(((IMindmapShape)sender).TopicType);
                        }
                    }
                    break;

                case TopicStyleName:
                    if (nodes.ContainsValue(sender as ShapeBase))
                    {
                        TopicItem item = nodes.FirstOrDefault(c => c.Value == sender).Key;
                        if (item != null)
                        {
                            item.UpdateTopicSyle(((ShapeBase)sender).TopicStyle);
                        }
                    }
                    break;
                // A new background on the shape overrides any background image on the item, and
                // listeners are told as if the topic type had changed.
                case "Background":
                    if (nodes.ContainsValue(sender as ShapeBase))
                    {
                        TopicItem item = nodes.FirstOrDefault(c => c.Value == sender).Key;
                        if (item != null)
                        {
                            item.BackgroundImage = null;
                            EventPublisher.SendEvent(new ShapeTopicTypeChangedEvent((IShape)sender));
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case TopicTypeName:
                    // The cast throws if a sender other than a TopicItem raises the event; only
                    // TopicItems are subscribed here.
                    if (nodes.ContainsKey((TopicItem)sender))
                    {
                        ShapeBase shape = nodes.FirstOrDefault(c => c.Key == sender).Value;
                        if (shape != null)
                        {
                            shape.UpdateTopicType(((TopicItem)sender).TopicType);
                        }
                    }
                    break;

                case TopicStyleName:
                    if (nodes.ContainsKey((TopicItem)sender))
                    {
                        ShapeBase shape = nodes.FirstOrDefault(c => c.Key == sender).Value;
                        if (shape != null)
                        {
                            shape.UpdateTopicSyle(((TopicItem)sender).TopicStyle);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Receives PropertyChangedEvent messages from EventPublisher. Only Background changes on
        /// paired shapes are handled, with the same effect as the Background case in
        /// shape_PropertyChanged.
        /// </summary>
        public void Handle(PropertyChangedEvent message)
        {
            if (message.Object != null && message.Object is ShapeBase && message.PropertyName == "Background")
            {
                var shape = (ShapeBase)message.Object;
                if (nodes.ContainsValue(shape))
                {
                    TopicItem item = nodes.FirstOrDefault(c => c.Value == shape).Key;
                    if (item != null)
                    {
                        item.BackgroundImage = null;
                        EventPublisher.SendEvent(new ShapeTopicTypeChangedEvent(shape));
                    }
                }
            }
        }

        /// <summary>
        /// Only the EventPublisher registration is removed; the ItemsChanged subscription and the
        /// handlers on paired items and shapes stay attached.
        /// </summary>
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }
    }
}
