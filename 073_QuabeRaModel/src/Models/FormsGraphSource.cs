/*
 * A serializable diagram graph source for a schema view that holds form nodes and relationship
 * links. It ties each form node to an IForm from the view model by its BoId. Node size, collapse
 * state, position and relationship ids are written and read through the diagram's
 * SerializationInfo. Loading creates bare FormModel instances in DeserializeNode and binds them to
 * forms when they reach AddNode. Height and collapse changes on any subscribed form model set the
 * view model's SchemaChanged flag.
 */
using System;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Visuals;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Enums;


namespace QuabeRa.Model.Models
{
    public class FormsGraphSource : SerializableGraphSourceBase<NodeViewModelBase, LinkModel>, IFormGraphSource
    {
        /// <summary>
        /// Keys under which form node state is stored in SerializationInfo.
        /// </summary>
        private const string CollapsedTag = "MyIsCollapsed";
        private const string PositionTag = "MyPosition";
        private const string FormNameTag = "FormName";
        private const string FormTypeTag = "FormType";
        private const string FormBoIdTag = "BoId";
        private const string FormHeight = "FormHeight";
        private const string FormWidth = "FormWidth";
        private const string RelationIdTag = "RelationshipId";

        public FormsGraphSource(ISchemaViewModel viewModel)
        {
            this.ViewModel = viewModel;
        }

        private ISchemaViewModel ViewModel { get; set; }

        public IList<IForm> Forms { get { return this.ViewModel.Forms; } }

        /// <summary>
        /// The id is the node's hash code as text; a null node gives an empty string.
        /// </summary>
        public override string GetNodeUniqueId(NodeViewModelBase node)
        {
            return node?.GetHashCode().ToString() ?? String.Empty;
        }

        /// <summary>
        /// Only IFormModel nodes are handled; any other node is not added. A form model with a BoId
        /// is first bound to the first form whose key text matches, and a node already in the graph
        /// is not added again.
        /// </summary>
        public override void AddNode(NodeViewModelBase node)
        {
            if (node is IFormModel)
            {
                IFormModel formModel = node as IFormModel;
                if (!String.IsNullOrEmpty(formModel.BoId))
                {
                    IForm relatedForm = this.Forms.FirstOrDefault(c => c.GetKey().ToString() == formModel.BoId);
                    formModel.AddForm(relatedForm);
                }
                if (!this.InternalItems.Contains(node))
                {
                    base.AddNode(node);
                }
                formModel.PropertyChanged += this.FormModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Any property name containing "Height" counts, so ModelHeight changes mark the schema as
        /// changed, as do IsCollapsed changes. ModelWidth changes alone do not.
        /// </summary>
        private void FormModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Contains("Height") || e.PropertyName == "IsCollapsed")
            {
                this.ViewModel.SchemaChanged = true;
            }
        }

        /// <summary>
        /// Adds through the base directly, so no form lookup or change subscription happens here.
        /// </summary>
        public void AddForm(IFormModel model)
        {
            base.AddNode((NodeViewModelBase)model);
        }

        public void RemoveForm(IFormModel model)
        {
            base.RemoveItem((NodeViewModelBase)model);
        }

        public void RemoveEditor(IEditorModel model)
        {
            base.RemoveItem((NodeViewModelBase)model);
        }

        public void RemoveRelationship(LinkModel link)
        {
            base.RemoveLink(link);
        }

        public void AddRelationship(LinkModel link)
        {
            base.AddLink(link);
        }

        /// <summary>
        /// Form models write their collapse state, BoId, ZIndex and size under custom keys. The
        /// stock "IsCollapsed" and "Position" entries are blanked, and every node's position is
        /// stored under MyPosition in invariant text form.
        /// </summary>
        public override void SerializeNode(NodeViewModelBase node, SerializationInfo info)
        {
            if (node is FormModel formModel)
            {
                info["IsCollapsed"] = null;
                info[CollapsedTag] = formModel.IsCollapsed.ToString();
                info[FormBoIdTag] = formModel.BoId;
                info["ZIndex"] = formModel.ZIndex;
                info[FormHeight] = formModel.ModelHeight;
                info[FormWidth] = formModel.ModelWidth;
            }
            info["Position"] = String.Empty;
            info[PositionTag] = node.Position.ToInvariant();
        }
        /// <summary>
        /// Rebuilds only FormShape nodes, as FormModel, restoring each value whose key is present;
        /// the form itself is bound later from BoId. A missing ZIndex converts to 0. The model is
        /// cached under its stored unique id unless that id is already cached.
        /// </summary>
        public override NodeViewModelBase DeserializeNode(IShape shape, SerializationInfo info)
        {
            FormModel model = null;
            if (shape is FormShape)
            {
                model = new FormModel();
                if (info[CollapsedTag] != null)
                {
                    model.IsCollapsed = Boolean.Parse(info[CollapsedTag].ToString());
                }
                if (info[FormBoIdTag] != null)
                {
                    model.BoId = info[FormBoIdTag].ToString();
                }
                model.ZIndex = Convert.ToInt32(info["ZIndex"]);

                if (info[FormHeight] != null)
                {
                    model.ModelHeight = Double.Parse(info[FormHeight].ToString());
                }
                if (info[FormWidth] != null)
                {
                    model.ModelWidth = Double.Parse(info[FormWidth].ToString());
                }

                if (info[PositionTag] != null)
                {
                    model.Position = info[PositionTag].ToString().ToPoint().Value;
                }
                if (info[NodeUniqueIdKey] != null)
                {
                    string s = info[NodeUniqueIdKey].ToString();
                    if (!this.CachedNodes.ContainsKey(s))
                    {
                        this.CachedNodes.Add(s, model);
                    }
                }
                shape.IsResizingEnabled = true;
            }
            // Only FormShape gets a model; for any other shape, model is still null here and
            // nothing is subscribed.
            if (model != null)
                model.PropertyChanged += FormModel_PropertyChanged;
            return model;
        }

        /// <summary>
        /// Adds the relationship id to what the base writes, and DeserializeLink restores it when
        /// the key is present.
        /// </summary>
        public override void SerializeLink(LinkModel link, SerializationInfo info)
        {
            base.SerializeLink(link, info);
            info[RelationIdTag] = link.RelationshipId.ToString();
        }

        public override LinkModel DeserializeLink(IConnection connection, SerializationInfo info)
        {
            var result = base.DeserializeLink(connection, info);
            if (info[RelationIdTag] != null)
            {
                result.RelationshipId = info[RelationIdTag].ToString();
            }

            return result;
        }

        /// <summary>
        /// Removes the height and collapse handler from every item still in the graph before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            foreach (NodeViewModelBase item in this.InternalItems)
            {
                item.PropertyChanged -= FormModel_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
