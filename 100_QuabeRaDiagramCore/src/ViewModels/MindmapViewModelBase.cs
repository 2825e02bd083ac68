using System;
using System.Linq;
using System.Windows;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Controls;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Forms;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Core.Tools;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.ViewModels
{
    /// <summary>
    /// Base of the mind-map view models: a mind-map control whose topics are laid out around the main idea,
    /// with the services that add, restyle and keep in step topic shapes and topics, and the tools that add
    /// floating topics and relationships.
    /// </summary>
    public abstract class MindmapViewModelBase : DiagramViewModelBase, IMindmapViewModel
    {
        protected IMindmapGraphSource source;

        private MindmapShapeService shapeService;
        private MindmapShapeStyleService styleService;
        private MindmapNodeSynchronizationService synchronizationService;

        public MindmapViewModelBase()
            : base()
        {
        }

        public MindmapViewModelBase(IModuleViewModelObject viewModelObject)
            : base(viewModelObject)
        {
        }

        public override IDiagramGraphSource Source
        {
            get { return source; }
        }

        protected IMindmapControl MindmapControl
        {
            get { return (IMindmapControl)diagramControl; }
        }

        protected IMindmapDiagram MindmapDiagram
        {
            get { return (IMindmapDiagram)Diagram; }
        }

        protected override void SetDiagramControl()
        {
            DiagramControl = new MindmapControl();
        }

        /// <summary>
        /// A mind map is kept as a MindmapObject.
        /// </summary>
        protected override Type GetObjectType()
        {
            return typeof(BusinessObjects.MindmapObject);
        }

        public override void SetGraphSource()
        {
            source = new MindmapGraphSource();
        }

        protected override void RegisterControlServices()
        {
            base.RegisterControlServices();
            shapeService = new MindmapShapeService(MindmapControl);
            styleService = new MindmapShapeStyleService(MindmapControl);
            synchronizationService = new MindmapNodeSynchronizationService(MindmapDiagram);
            ServiceContainer.RegisterService(shapeService, false);
            ServiceContainer.RegisterService(styleService, false);
            var tools = Diagram.ServiceLocator.GetService<IToolService>() as ToolService;
            if (tools != null)
            {
                tools.ToolList.Add(new FloatingTopicTool());
                tools.ToolList.Add(new RelationshipConnectionTool());
            }
        }

        /// <summary>
        /// A new mind map holds its main idea.
        /// </summary>
        public override void New()
        {
            base.New();
            source.AddMainIdea(null);
        }

        public Style GetStyle(string name)
        {
            return MindmapControl.GetStyle(name);
        }

        private IShape SelectedShape
        {
            get { return MindmapDiagram.GetSelectedShape(); }
        }

        private TopicItem SelectedTopic
        {
            get { return SelectedShape != null ? MindmapDiagram.GetNodeItem(SelectedShape) : null; }
        }

        public bool IsTopicSelected()
        {
            return SelectedShape is IMindmapShape;
        }

        public bool IsTopicToolEnabled()
        {
            return !ReadOnly && IsTopicSelected();
        }

        /// <summary>
        /// Adds a topic under the selected one and lays its branch out again.
        /// </summary>
        public void TopicToolEnabled()
        {
            ResetTools();
            IShape parent = SelectedShape;
            if (parent == null)
                return;
            IShape child = shapeService.AddNewShape(parent);
            MindmapDiagram.RefreshLayout(parent, shapeService.GetRoot(parent));
            if (child != null)
                Diagram.SelectedItem = child;
        }

        public void FloatTopicToolEnabled()
        {
            ResetTools();
            Tools.ActivateTool(FloatingTopicTool.ToolName);
        }

        public void RelationshipToolEnabled()
        {
            ResetTools();
            Tools.ActivateTool(RelationshipConnectionTool.ToolName);
        }

        public void RefreshLayout()
        {
            MindmapDiagram.RefreshLayout();
        }

        public bool IsAddImageTopicEnabled()
        {
            return !ReadOnly && IsTopicSelected();
        }

        /// <summary>
        /// Shows a picture chosen from a file on the selected topic.
        /// </summary>
        public void AddImageTopicEnabled()
        {
            TopicItem topic = SelectedTopic;
            if (topic == null)
                return;
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "JPEG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                topic.BackgroundImage = dialog.FileName.ToBitmapImage();
                RestyleSelected();
            }
        }

        public bool IsImageTopicSelected()
        {
            return SelectedTopic?.BackgroundImage != null;
        }

        public void RemoveImageTopicEnabled()
        {
            TopicItem topic = SelectedTopic;
            if (topic == null)
                return;
            topic.BackgroundImage = null;
            RestyleSelected();
        }

        public void EditImageTopicEnabled()
        {
            TopicItem topic = SelectedTopic;
            if (topic?.BackgroundImage == null)
                return;
            using (var form = new ImageEditorForm())
            {
                form.Image = topic.BackgroundImage.Clone();
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    topic.BackgroundImage = form.Image;
            }
        }

        public bool IsChangeShapeTopicEnabled()
        {
            return !ReadOnly && IsTopicSelected();
        }

        /// <summary>
        /// Gives the selected topic its own style (the one the shape style gallery sets), so layout no longer restyles it.
        /// </summary>
        public void ChangeShapeTopicEnabled()
        {
            if (SelectedShape is IMindmapShape shape)
            {
                shape.TopicStyle = shape.TopicStyle == TopicStyleEnum.CustomTopicStyle ? TopicStyleEnum.TopicStyle : TopicStyleEnum.CustomTopicStyle;
                styleService.SetStyle(shape, false);
            }
        }

        public bool IsTopicDisconnectEnabled()
        {
            return !ReadOnly && SelectedShape is IMindmapShape shape && shape.TopicType != TopicTypeEnum.MainTopic
                && MindmapDiagram.GetIncomingShapes(SelectedShape).Count > 0;
        }

        /// <summary>
        /// Detaches the selected topic from its parent; it becomes a floating topic.
        /// </summary>
        public void TopicDisconnectEnabled()
        {
            IShape shape = SelectedShape;
            if (shape != null)
                shapeService.DetachShape(shape);
        }

        public bool IsIconShapeSelected
        {
            get { return IsTopicSelected(); }
        }

        /// <summary>
        /// Puts a picture chosen from a file on the selected topic as an icon.
        /// </summary>
        public void ShowIcons()
        {
            TopicItem topic = SelectedTopic;
            if (topic == null)
                return;
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "Icons|*.png;*.ico;*.gif;*.jpg";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                topic.Icons.Add(new IconItem { Name = System.IO.Path.GetFileNameWithoutExtension(dialog.FileName), Path = dialog.FileName });
        }

        private void RestyleSelected()
        {
            if (SelectedShape is IMindmapShape shape)
                styleService.SetStyle(shape, false);
        }

        public override void Dispose()
        {
            styleService?.Dispose();
            synchronizationService?.Dispose();
            shapeService?.Dispose();
            base.Dispose();
        }
    }
}
