/*
 * Graph source for general diagrams that turns shapes into ShapeItem nodes and writes node and
 * link fields to and from SerializationInfo under the string keys below. AddShape builds a node
 * through CreateNode and AddItem puts it into InternalItems, while RemoveItem publishes a delete
 * event before removal. On load each key is applied only when present, so absent keys leave the
 * defaults of a newly created node.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Models
{
   public abstract class DiagramGraphSourceBase<TNode, TLink> : SerializableGraphSourceBase<TNode, TLink>, IDiagramGraphSource
      where TNode : ShapeItem
      where TLink : ShapeLinkItem
   {

      /// <summary>
      /// Key names are part of the saved format; renaming one makes earlier saves skip that field
      /// on load, because absent keys are ignored.
      /// </summary>
      const string note = "Note";
      const string position = "Position";
      const string visible = "IsVisible";
      const string editable = "IsEditable";
      const string topicId = "ID";
      const string linkSource = "SourceId";
      const string linkTarget = "TargetId";
      const string text = "Text";
      const string collapse = "IsCollapsed";
      const string url = "Url";
      const string website = "Website";
      const string imageId = "ImageId";
      const string richText = "RichText";
      const string locked = "IsLocked";


      public bool ShouldAddConnection { get; set; }

      public DiagramGraphSourceBase()
      {

      }

      public virtual void AddItem(ShapeItem item)
      {
         // The cast through object throws InvalidCastException when item is not a TNode.
         InternalItems.Add((TNode)(object)item);
      }

      public virtual void AddShape(IShape shape)
      {
         ShapeItem node = this.CreateNode(shape) as ShapeItem;
         // The shape passed in becomes the node's Content before the node is added.
         node.Content = shape;
         AddItem(node);
      }

      public override bool RemoveItem(TNode node)
      {
         // Publishing first means the delete event is raised even when the base removal then
         // returns false.
         EventPublisher.SendEvent(new DeleteDiagramShapeEvent(node, false));
         return base.RemoveItem(node);
      }

      public override TNode DeserializeNode(IShape shape, SerializationInfo info)
      {
         // GetNode supplies a fresh node, so its constructor's Id and ImageId stand unless saved
         // keys override them.
         TNode node = this.GetNode(shape);

         if (info[topicId] != null)
         {
            node.Id = info[topicId].ToString();
         }

         if (info[text] != null)
         {
            node.Text = info[text].ToString();
         }

         if (info[visible] != null)
         {
            // bool.Parse accepts True or False in any case and throws FormatException on other
            // text.
            node.IsVisible = bool.Parse(info[visible].ToString());
         }

         if (info[editable] != null)
         {
            node.IsEditable = bool.Parse(info[editable].ToString());
         }

         if (info[note] != null)
         {
            node.Note = info[note].ToString();
         }

         if (info[collapse] != null)
         {
            node.IsCollapsed = bool.Parse(info[collapse].ToString());
         }

         if (info[locked] != null)
         {
            node.IsLocked = bool.Parse(info[locked].ToString());
            // The lock flag is also copied onto the shape when it implements ILockable.
            if (shape is ILockable)
            {
               (shape as ILockable).IsLocked = node.IsLocked;
            }
         }

         if (info[url] != null)
         {
            node.Url = info[url].ToString();
         }

         if (info[website] != null)
         {
            node.Website = info[website].ToString();
         }

         if (info[imageId] != null)
         {
            node.ImageId = info[imageId].ToString();
         }

         if (info[richText] != null)
         {
            node.RtfText = info[richText].ToString();
         }

         return node;
      }

      /// <summary>
      /// Override to create nodes differently, for example per shape; the default ignores the
      /// shape.
      /// </summary>
      protected virtual TNode GetNode(IShape shape)
      {
         return Activator.CreateInstance<TNode>();
      }

      public override void SerializeNode(TNode node, SerializationInfo info)
      {
         base.SerializeNode(node, info);

         info[topicId] = node.Id;
         info[visible] = node.IsVisible;
         info[editable] = node.IsEditable;
         info[collapse] = node.IsCollapsed;
         info[locked] = node.IsLocked;
         info[note] = node.Note;
         info[url] = node.Url;
         info[website] = node.Website;
         info[text] = node.Text;

         // Empty ImageId and RtfText are not written; for ImageId, the reloaded node then keeps
         // the new Guid from the ShapeItem constructor.
         if (!string.IsNullOrEmpty(node.ImageId))
         {
            info[imageId] = node.ImageId;
         }

         if (!string.IsNullOrEmpty(node.RtfText))
         {
            info[richText] = node.RtfText;
         }
      }

      public override void SerializeLink(TLink link, SerializationInfo info)
      {
         base.SerializeLink(link, info);
         info[text] = link.Text;
      }

      public override TLink DeserializeLink(IConnection connection, SerializationInfo info)
      {
         TLink link = Activator.CreateInstance<TLink>();

         if (info["Text"] != null)
         {
            link.Text = info["Text"].ToString();
         }
         return link;
      }

      public override string GetNodeUniqueId(TNode node)
      {
         // A null node gives an empty id rather than throwing.
         if (node != null)
         {
            return node.Id;
         }

         return string.Empty;
      }
   }
}
