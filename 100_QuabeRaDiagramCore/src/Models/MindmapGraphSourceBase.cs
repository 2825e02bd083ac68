/*
 * Graph source for mind maps: CreateNode turns mind map shapes into topic nodes, AddMainIdea seeds
 * the root topic, and all node and link serialization and deserialization is handed to one
 * MindmapGraphHelper. Clear resets that helper before the graph itself, and RemoveItem publishes a
 * delete event before removal.
 */
using System;
using System.Windows;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Events;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Helper;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Models
{
   public abstract class MindmapGraphSourceBase<TNode, TLink> : SerializableGraphSourceBase<TNode, TLink>, IMindmapGraphSource
      where TNode : TopicItem
      where TLink : TopicLinkItem
   {
      /// <summary>
      /// One instance serves all four serialize and deserialize overrides and Clear.
      /// </summary>
      MindmapGraphHelper helper;

      public bool ShouldAddConnection { get; set; }

      public MindmapGraphSourceBase()
      {
         helper = new MindmapGraphHelper();
      }

      public virtual void AddItem(TNode item)
      {
         InternalItems.Add(item);
      }

      public override object CreateNode(IShape shape)
      {
         // Shapes that are not IMindmapShape yield no node.
         if (!(shape is IMindmapShape)) return null;

         IMindmapShape ns = (IMindmapShape)shape;
         TNode node = Activator.CreateInstance(typeof(TNode)) as TNode;
         node.TopicType = ns.TopicType;
         node.TopicStyle = ns.TopicStyle;
         // Because TopicItem maps ImageId onto ShapeId, the new node's ImageId also becomes the
         // shape's id.
         node.ShapeId = shape.Id;
         return node;
      }

      public override bool RemoveItem(TNode node)
      {
         EventPublisher.SendEvent(new DeleteDiagramShapeEvent(node, false));
         return base.RemoveItem(node);
      }

      public void AddMainIdea(Point? position = null)
      {
         // Without a position the root goes to (512, 225), the same point GraphicGraphSource uses
         // for its background.
         if (position == null)
         {
            position = new Point(512, 225);
         }

         TNode shape = Activator.CreateInstance(typeof(TNode)) as TNode;
         shape.Text = "Main Idea";
         shape.Position = (Point)position;
         shape.TopicType = QuabeRa.Diagram.Core.Enums.TopicTypeEnum.MainTopic;
         AddNode(shape);
      }

      public override TNode DeserializeNode(IShape shape, SerializationInfo info)
      {
         // The shape argument is not consulted; every field comes from info through the helper.
         TNode topic = Activator.CreateInstance(typeof(TNode)) as TNode;
         helper.DeserializeItem(topic, info);
         return topic;
      }

      public override void SerializeNode(TNode node, SerializationInfo info)
      {
         // Base fields are written first, then the helper adds the mind map fields.
         base.SerializeNode(node, info);
         helper.SerializeItem(node, info);
      }

      public override TLink DeserializeLink(IConnection connection, SerializationInfo info)
      {
         TLink link = Activator.CreateInstance(typeof(TLink)) as TLink;
         helper.DeserializeLink(link, info);
         return link;
      }

      public override void SerializeLink(TLink link, SerializationInfo info)
      {
         base.SerializeLink(link, info);
         helper.SerializeLink(link, info);
      }

      public override void Clear()
      {
         helper.ClearDeserializedItems();
         base.Clear();
      }

      public override string GetNodeUniqueId(TNode node)
      {
         // A null node gives an empty id.
         if (node != null)
         {
            return node.Id;
         }

         return string.Empty;
      }
   }
}
