/*
 * Chooses and applies the WPF style for each mind-map shape by picking a named style from a
 * resource dictionary. The choice depends on the shape's topic style and on which side of its root
 * the shape sits. The constructor installs the service as the diagram's shape style selector,
 * merges the style dictionary into the control's resources, and subscribes to drag completion and
 * to topic-type change events. SelectStyle serves the diagram while it builds containers.
 * SetStyle, the drag handler and Handle re-derive a shape's topic type and style from its
 * connections, then reassign styles to the shape and its direct children. GetRootParent and
 * GetSide supply the left-or-right decision that most style names depend on.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Services
{
    public class MindmapShapeStyleService : StyleSelector,IMindmapShapeStyleService,IDisposable,IEventListener<ShapeTopicTypeChangedEvent>
    {
        #region Fields
        /// <summary>
        /// These names are resource keys looked up in the merged ShapeStyles dictionary; every key
        /// except the main topic's comes in a left and right pair, chosen by SideStyleUsed.
        /// </summary>
        private const string mainTopicStyleName = "mainTopicStyle";
        private const string rightTopicStyleName = "topicRightStyle";
        private const string leftTopicStyleName = "topicLeftStyle";
        private const string rightSubtopicStyleName = "subTopicRightStyle";
        private const string leftSubtopicStyleName = "subTopicLeftStyle";
        private const string rightCustomTopicStyleName = "customTopicRightStyle";
        private const string leftCustomTopicStyleName = "customTopicLeftStyle";
        private const string rightImageTopicStyleName = "imageTopicRightStyle";
        private const string leftImageTopicStyleName = "imageTopicLeftStyle";
        private const string rightFloatTopicStyleName = "floatTopicRightStyle";
        private const string leftFloatTopicStyleName = "floatTopicLeftStyle";

        
        /// <summary>
        /// Kept after Initialize merges it into the control's own resources.
        /// </summary>
        private ResourceDictionary styleResource;
        private IMindmapControl control;

        /// <summary>
        /// Resolved once in the constructor, where CompleteDragging is subscribed.
        /// </summary>
        private IDraggingService dragService;
        #endregion

        #region Construters
        /// <summary>
        /// Initializes a new instance of the shape style selector.
        /// </summary>
        public MindmapShapeStyleService(IMindmapControl mindmap)
        {
            control = mindmap;
            // Set before the dictionary is merged, so GetStyle returns null for every key until
            // Initialize has run.
            mindmap.Diagram.ShapeStyleSelector = this;
            Initialize();
            dragService = mindmap.Diagram.ServiceLocator.GetService<IDraggingService>();
            dragService.CompleteDragging += dragService_CompleteDragging;
            EventPublisher.RegisterListener(this);
        }
        #endregion

        #region Properties
        private Editors.MindmapDiagramEditor diagram => control.Diagram;

        /// <summary>
        /// First mind-map shape typed as MainTopic, or null when there is none; the search runs
        /// again on each access.
        /// </summary>
        private IMindmapShape mainTopic
        {
            get { return diagram.Shapes.OfType<IMindmapShape>().FirstOrDefault(c => c.TopicType == TopicTypeEnum.MainTopic); }
        }

        /// <summary>
        /// Resolved from the diagram's service locator on each access rather than cached like the
        /// dragging service.
        /// </summary>
        protected IHitTestService HitTestService
        {
            get
            {
                return control.Diagram.ServiceLocator.GetService<IHitTestService>();
            }
        }

        #endregion

        #region Froce update topic
        private void Initialize()
        {
            // The pack URI points at a XAML file inside the QuabeRa.Diagram.Core assembly; merging
            // it into the control's resources lets GetStyle find the keys through the control's
            // resource lookup.
            this.styleResource = new ResourceDictionary()
            {
                Source = new Uri("pack://application:,,,/QuabeRa.Diagram.Core;component/Styles/Mindmap/ShapeStyles.xaml")
            };

            ((Control)control).Resources.MergedDictionaries.Add(this.styleResource);
        }

        /// <summary>
        /// Returns null when the key is missing or the resource is not a Style, because of the as
        /// cast.
        /// </summary>
        private Style GetStyle(string name)
        {
            return ((Control)control).Resources[name] as Style;
        }
        #endregion

        #region Overrides of StyleSelector

        /// <summary>
        /// This method is called when the diagram is being built in order to obtain the style for each diagram shape.
        /// </summary>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // A TopicItem is mapped to its generated container; when that container is not a
            // mind-map shape, or the item is neither type, the main topic style is returned.
            var node = item as TopicItem;
            if (node != null)
            {
                var shape = diagram.ContainerGenerator.ContainerFromItem(node) as IMindmapShape;
                if (shape != null)
                {
                    return GetTopicStyle(shape);
                }
            }
            else if(item is IMindmapShape)
            {
                return GetTopicStyle((IMindmapShape)item);
            }
            return GetStyle(mainTopicStyleName);
        }

        /// <summary>
        /// Shapes of Unknown type are left untouched. Otherwise the topic type and style are
        /// re-derived from the connections, the side is recomputed, and the style is assigned. With
        /// recursive set, only the direct targets of outgoing connections are restyled, and they
        /// keep their existing side and topic style rather than recomputing them.
        /// </summary>
        public void SetStyle(IMindmapShape shape, bool recursive = false)
        {
            if (shape.TopicType == TopicTypeEnum.Unknown)
                return;
            SetTopicStyle(shape);
            shape.SideStyleUsed = GetSide(shape);
            ((ShapeBase)shape).Style = GetStyle(GetStyleName(shape));
            //Recursive update
            if (recursive)
            {
                foreach (var child in diagram.GetOutgoingConnectionsForShape((IShape)shape).Select(c => c.Target))
                {
                    var myChild = child as IMindmapShape;
                    ((ShapeBase)child).Style = GetStyle(GetStyleName(myChild));
                }
                
            }
        }

        /// <summary>
        /// Follows the same path as SetStyle but returns the style instead of assigning it, and
        /// does not re-derive the topic type; an Unknown type gets the main topic style. The side
        /// is still written to the shape.
        /// </summary>
        private Style GetTopicStyle(IMindmapShape shape)
        {
            if (shape.TopicType == TopicTypeEnum.Unknown)
                return GetStyle(mainTopicStyleName);
            shape.SideStyleUsed = GetSide(shape);
            return GetStyle(GetStyleName(shape));
        }



        private void dragService_CompleteDragging(object sender, PositionChangedEventArgs e)
        {
            // Only the first dragged mind-map shape is restyled, together with its children. When
            // more than one mind-map shape lies under the drop point, nothing is restyled here.
            if (e.Items.OfType<IMindmapShape>().Count() > 0)
            {
                if (HitTestService.GetTopShapesUnderPoint(e.NewPosition).OfType<IMindmapShape>().Count() > 1)
                    return;
                SetStyle(e.Items.OfType<IMindmapShape>().First(), true);
            }
        }
        #endregion

        /// <summary>
        /// A shape with no incoming connection is measured against the main topic. Otherwise the
        /// first parent that is floating or Unknown-typed is the root, and any other parents fall
        /// back to the main topic. Each source is cast to IMindmapShape inside the loop.
        /// </summary>
        private IMindmapShape GetRootParent(IMindmapShape shape)
        {
            var parents = diagram.GetIncomingConnectionsForShape((IShape)shape).Select(c => c.Source);
            if (parents.Count() == 0)
            {
                return diagram.Shapes.OfType<IMindmapShape>().FirstOrDefault(c => c.TopicType == TopicTypeEnum.MainTopic);
            }
            foreach (IMindmapShape parent in parents)
            {
                if (parent.TopicType == TopicTypeEnum.FloatingTopic || parent.TopicType == TopicTypeEnum.Unknown)
                {
                    return parent;
                }
            }
            return mainTopic;
        }

        /// <summary>
        /// Example: with a root center X of 400, a shape centered at 250 is Left, and a shape
        /// centered exactly at 400 counts as Right. Without any root, for instance when no main
        /// topic exists, the previous side is kept.
        /// </summary>
        private LeftOrRightStyleEnum GetSide(IMindmapShape shape)
        {
            var target = GetRootParent(shape);
            if (target == null)
                return shape.SideStyleUsed;
            var pivot = ((ShapeBase)target).ActualBounds.Center().X;
            if (((ShapeBase)shape).ActualBounds.Center().X < pivot)
                return LeftOrRightStyleEnum.Left;
            return LeftOrRightStyleEnum.Right;
        }

        /// <summary>
        /// Custom styles are never overwritten. A background image forces the image style, after
        /// which the method descends into the children, skipping image and custom ones. Otherwise
        /// the first incoming shape retypes this one: a child of an Unknown or floating parent
        /// becomes Topic, and a child of any other parent becomes SubTopic. For the four known
        /// types the matching style is set and true is returned without visiting children; false
        /// means the image case or an unmatched type.
        /// </summary>
        private bool SetTopicStyle(IMindmapShape shape)
        {
            if (shape.TopicStyle == TopicStyleEnum.CustomTopicStyle)
            {
                return false;
            }
            if (diagram.GetNodeItem((IShape)shape) is TopicItem topic && topic.BackgroundImage != null)
            {
                shape.TopicStyle = TopicStyleEnum.ImageTopicStyle;
            }
            else
            {
                if (((IMindmapDiagram)diagram).GetIncomingShapes((IShape)shape).FirstOrDefault() is IMindmapShape parent)
                {
                    if(parent.TopicType == TopicTypeEnum.Unknown || parent.TopicType == TopicTypeEnum.FloatingTopic)
                    {
                        shape.TopicType = TopicTypeEnum.Topic;
                    } else
                    {
                        shape.TopicType = TopicTypeEnum.SubTopic;
                    }
                }
                // A shape with no parent keeps its type here, so a main or floating topic stays as
                // it is; an Unknown type matches no case and falls through to the children loop.
                switch (shape.TopicType)
                {
                    case TopicTypeEnum.FloatingTopic:
                        shape.TopicStyle = TopicStyleEnum.FloatTopicStyle;
                        return true;
                    case TopicTypeEnum.MainTopic:
                        shape.TopicStyle = TopicStyleEnum.MainTopicStyle;
                        return true;
                    case TopicTypeEnum.SubTopic:
                        shape.TopicStyle = TopicStyleEnum.SubTopicStyle;
                        return true;
                    case TopicTypeEnum.Topic:
                        shape.TopicStyle = TopicStyleEnum.TopicStyle;
                        return true;
                }
            }
            foreach (IMindmapShape i in ((IMindmapDiagram)diagram).GetOutgoingShapes((IShape)shape))
            {
                if (i.TopicStyle == TopicStyleEnum.ImageTopicStyle || i.TopicStyle == TopicStyleEnum.CustomTopicStyle)
                    continue;
                SetTopicStyle(i);
            }

            return false;
        }

        /// <summary>
        /// An Unknown style is derived first. A background image on the node item overrides the
        /// stored TopicStyle, so a SubTopicStyle shape with an image on the left gets
        /// imageTopicLeftStyle. Anything unmatched falls back to the main topic style name.
        /// </summary>
        private string GetStyleName(IMindmapShape shape)
        {
            if (shape.TopicStyle == TopicStyleEnum.Unknown)
                SetTopicStyle(shape);
            if (diagram.GetNodeItem((IShape)shape) is TopicItem topic)
            {
                if (topic.BackgroundImage != null)
                {
                    if (shape.SideStyleUsed == LeftOrRightStyleEnum.Left)
                        return leftImageTopicStyleName;
                    else
                        return rightImageTopicStyleName;
                }
            }
            switch (shape.TopicStyle)
            {
                case TopicStyleEnum.FloatTopicStyle:
                    if (shape.SideStyleUsed == LeftOrRightStyleEnum.Left)
                        return leftFloatTopicStyleName;
                    return rightFloatTopicStyleName;
                case TopicStyleEnum.ImageTopicStyle:
                    if (shape.SideStyleUsed == LeftOrRightStyleEnum.Left)
                        return leftImageTopicStyleName;
                    return rightImageTopicStyleName;
                case TopicStyleEnum.CustomTopicStyle:
                    if (shape.SideStyleUsed == LeftOrRightStyleEnum.Left)
                        return leftCustomTopicStyleName;
                    return rightCustomTopicStyleName;
                case TopicStyleEnum.MainTopicStyle:
                    return mainTopicStyleName;
                case TopicStyleEnum.SubTopicStyle:
                    if (shape.SideStyleUsed == LeftOrRightStyleEnum.Left)
                        return leftSubtopicStyleName;
                    return rightSubtopicStyleName;
                case TopicStyleEnum.TopicStyle:
                    if (shape.SideStyleUsed == LeftOrRightStyleEnum.Left)
                        return leftTopicStyleName;
                    return rightTopicStyleName;
            }
            return mainTopicStyleName;
        }

        #region Implementation of IDisposable
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Removes this service from the event publisher so Handle stops receiving topic-type
            // changes.
            EventPublisher.UnregisterListener(this);
        }
        #endregion

        /// <summary>
        /// Shapes no longer in the diagram are ignored. SetStyle returns early on Unknown types, so
        /// calling SetTopicStyle first lets a shape with a parent be retyped before that check;
        /// SetStyle then repeats the derivation and restyles the direct children.
        /// </summary>
        public void Handle(ShapeTopicTypeChangedEvent message)
        {
            if (message.Shape != null && message.Shape is IMindmapShape)
                if (diagram.Shapes.Contains(message.Shape))
                {
                    SetTopicStyle((IMindmapShape)message.Shape);
                    SetStyle((IMindmapShape)message.Shape, true);
                }
        }
    }
}
