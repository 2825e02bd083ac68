using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Models;

namespace QuabeRa.Diagram.Core.Helper
{
    /// <summary>
    /// Writes a mind map's topics and links into the diagram's saved values and reads them back. Topics read
    /// back are kept by their id until ClearDeserializedItems, so that the links read after them find their
    /// ends.
    /// </summary>
    public class MindmapGraphHelper
    {
        private const string IdKey = "ID";
        private const string TextKey = "Text";
        private const string TopicTypeKey = "TopicType";
        private const string TopicStyleKey = "TopicStyle";
        private const string NoteKey = "Note";
        private const string UrlKey = "Url";
        private const string WebsiteKey = "Website";
        private const string CollapsedKey = "IsCollapsed";
        private const string ChildrenVisibleKey = "AreChildrenVisible";
        private const string LockedKey = "IsLocked";
        private const string RichTextKey = "RichText";
        private const string IconsKey = "Icons";
        private const string SourceKey = "SourceId";
        private const string TargetKey = "TargetId";

        private readonly Dictionary<string, TopicItem> deserializedItems = new Dictionary<string, TopicItem>();

        public void SerializeItem(TopicItem item, SerializationInfo info)
        {
            info[IdKey] = item.Id;
            info[TextKey] = item.Text;
            info[TopicTypeKey] = item.TopicType.ToString();
            info[TopicStyleKey] = item.TopicStyle.ToString();
            info[NoteKey] = item.Note;
            info[UrlKey] = item.Url;
            info[WebsiteKey] = item.Website;
            info[CollapsedKey] = item.IsCollapsed;
            info[ChildrenVisibleKey] = item.AreChildrenVisible;
            info[LockedKey] = item.IsLocked;
            if (!string.IsNullOrEmpty(item.RtfText))
                info[RichTextKey] = item.RtfText;
            if (item.Icons.Count > 0)
                info[IconsKey] = string.Join("|", item.Icons.Select(i => i.Name + ";" + i.Path));
        }

        public void DeserializeItem(TopicItem item, SerializationInfo info)
        {
            if (info[IdKey] != null)
                item.Id = info[IdKey].ToString();
            if (info[TextKey] != null)
                item.Text = info[TextKey].ToString();
            if (info[TopicTypeKey] != null)
                item.UpdateTopicType((TopicTypeEnum)System.Enum.Parse(typeof(TopicTypeEnum), info[TopicTypeKey].ToString()));
            if (info[TopicStyleKey] != null)
                item.UpdateTopicSyle((TopicStyleEnum)System.Enum.Parse(typeof(TopicStyleEnum), info[TopicStyleKey].ToString()));
            if (info[NoteKey] != null)
                item.Note = info[NoteKey].ToString();
            if (info[UrlKey] != null)
                item.Url = info[UrlKey].ToString();
            if (info[WebsiteKey] != null)
                item.Website = info[WebsiteKey].ToString();
            if (info[CollapsedKey] != null)
                item.IsCollapsed = bool.Parse(info[CollapsedKey].ToString());
            if (info[ChildrenVisibleKey] != null)
                item.AreChildrenVisible = bool.Parse(info[ChildrenVisibleKey].ToString());
            if (info[LockedKey] != null)
                item.IsLocked = bool.Parse(info[LockedKey].ToString());
            if (info[RichTextKey] != null)
                item.RtfText = info[RichTextKey].ToString();
            if (info[IconsKey] != null)
            {
                foreach (string icon in info[IconsKey].ToString().Split('|'))
                {
                    string[] parts = icon.Split(';');
                    item.Icons.Add(new IconItem { Name = parts[0], Path = parts.Length > 1 ? parts[1] : null });
                }
            }
            deserializedItems[item.Id] = item;
        }

        public void SerializeLink(TopicLinkItem link, SerializationInfo info)
        {
            info[TextKey] = link.Text;
            info[SourceKey] = link.Source?.Id;
            info[TargetKey] = link.Target?.Id;
        }

        public void DeserializeLink(TopicLinkItem link, SerializationInfo info)
        {
            if (info[TextKey] != null)
                link.Text = info[TextKey].ToString();
            if (info[SourceKey] != null && deserializedItems.TryGetValue(info[SourceKey].ToString(), out TopicItem source))
                link.Source = source;
            if (info[TargetKey] != null && deserializedItems.TryGetValue(info[TargetKey].ToString(), out TopicItem target))
                link.Target = target;
        }

        public void ClearDeserializedItems()
        {
            deserializedItems.Clear();
        }
    }
}
