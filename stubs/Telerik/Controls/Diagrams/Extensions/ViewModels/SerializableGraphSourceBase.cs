// Stand-in for Telerik UI for WPF, which no registry serves: the nodes and links a diagram shows, which it saves and restores through the Serialize/Deserialize members.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public abstract class SerializableGraphSourceBase<TNode, TLink> : IObservableGraphSource, IDisposable
        where TNode : NodeViewModelBase
        where TLink : class, ILink
    {
        public const string NodeUniqueIdKey = "NodeUniqueIdKey";
        private const string SourceIdKey = "SourceUniqueIdKey";
        private const string TargetIdKey = "TargetUniqueIdKey";

        protected ObservableCollection<TNode> InternalItems { get; } = new ObservableCollection<TNode>();

        protected ObservableCollection<TLink> InternalLinks { get; } = new ObservableCollection<TLink>();

        /// <summary>The nodes read back so far by their saved ids, so that links find their ends.</summary>
        protected Dictionary<string, TNode> CachedNodes { get; } = new Dictionary<string, TNode>();

        public IEnumerable<TNode> Items => InternalItems;

        System.Collections.IEnumerable IGraphSource.Items => InternalItems;

        public IEnumerable<ILink> Links => InternalLinks;

        public abstract string GetNodeUniqueId(TNode node);

        public virtual void AddNode(TNode node) => InternalItems.Add(node);

        public virtual bool RemoveItem(TNode node)
        {
            foreach (TLink link in InternalLinks.Where(l => l.Source == (object)node || l.Target == (object)node).ToList())
                InternalLinks.Remove(link);
            return InternalItems.Remove(node);
        }

        public virtual void AddLink(TLink link) => InternalLinks.Add(link);

        public virtual bool RemoveLink(TLink link) => InternalLinks.Remove(link);

        public virtual void Clear()
        {
            InternalLinks.Clear();
            InternalItems.Clear();
            CachedNodes.Clear();
        }

        public virtual void SerializeNode(TNode node, SerializationInfo info)
        {
            info[NodeUniqueIdKey] = GetNodeUniqueId(node);
        }

        public abstract TNode DeserializeNode(IShape shape, SerializationInfo info);

        public virtual void SerializeLink(TLink link, SerializationInfo info)
        {
            info[SourceIdKey] = GetNodeUniqueId(link.Source as TNode);
            info[TargetIdKey] = GetNodeUniqueId(link.Target as TNode);
        }

        public virtual TLink DeserializeLink(IConnection connection, SerializationInfo info)
        {
            var link = Activator.CreateInstance<TLink>();
            if (info[SourceIdKey] != null && CachedNodes.TryGetValue(info[SourceIdKey].ToString(), out TNode source))
                link.Source = source;
            if (info[TargetIdKey] != null && CachedNodes.TryGetValue(info[TargetIdKey].ToString(), out TNode target))
                link.Target = target;
            return link;
        }

        /// <summary>A new node for a shape the user draws; the node type's own constructor makes it.</summary>
        public virtual object CreateNode(IShape shape) => Activator.CreateInstance<TNode>();

        public virtual ILink CreateLink(object source, object target)
        {
            var link = Activator.CreateInstance<TLink>();
            link.Source = source;
            link.Target = target;
            return link;
        }

        void IObservableGraphSource.AddNode(object node) => AddNode((TNode)node);

        bool IObservableGraphSource.RemoveNode(object node) => RemoveItem((TNode)node);

        void IObservableGraphSource.AddLink(ILink link) => AddLink((TLink)link);

        bool IObservableGraphSource.RemoveLink(ILink link) => RemoveLink((TLink)link);

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
