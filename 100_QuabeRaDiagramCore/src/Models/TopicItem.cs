/*
 * Mind map topic node that adds topic type and style, child count, icons and child visibility to
 * ShapeItem, and stores its ImageId in ShapeId.
 */
using System.Windows;
using QuabeRa.Diagram.Core.Enums;

namespace QuabeRa.Diagram.Core.Models
{
   public class TopicItem : ShapeItem
   {
      TopicTypeEnum _TopicType;

      public TopicItem()
         : base()
      {
         // Runs after ShapeItem's constructor, which has already set ShapeId to a new Guid through
         // the ImageId override.
         Text = "New Topic";
      }

      /// <summary>
      /// ImageId and ShapeId are one value here: reading or writing either one affects the other.
      /// </summary>
      public override string ImageId
      {
         get { return ShapeId; }
         set
         {
            ShapeId = value;
         }
      }

      public void UpdateTopicType(TopicTypeEnum type)
      {
         // Sets the type without a change notice, unlike the TopicType setter.
         _TopicType = type;
      }

      public TopicTypeEnum TopicType
      {
         get { return _TopicType; }
         set
         {
            _TopicType = value;
            OnPropertyChanged("TopicType");
         }
      }

      TopicStyleEnum _TopicStyle;

      public void UpdateTopicSyle(TopicStyleEnum style)
      {
         // Like UpdateTopicType, no change notice is raised.
         _TopicStyle = style;
      }

      public TopicStyleEnum TopicStyle
      {
         get { return _TopicStyle; }
         set
         {
            _TopicStyle = value;
            OnPropertyChanged("TopicStyle");
         }
      }

      private int childrenCount = 0;
      /// <summary>
      /// Children count
      /// </summary>
      public int ChildrenCount
      {
         get { return childrenCount; }
         set
         {
            if (childrenCount != value)
            {
               childrenCount = value;
               OnPropertyChanged("ChildrenCount");
            }
         }
      }

      private IconCollection icons = new IconCollection();
      /// <summary>
      /// Image collection
      /// </summary>
      public IconCollection Icons
      {
         get { return icons; }
         // Replacing the collection raises a notice even if the same instance is assigned again.
         set
         {
            icons = value;
            OnPropertyChanged("Icons");
         }
      }

      private bool areChildrenVisible = true;
      public bool AreChildrenVisible
      {
         get { return areChildrenVisible; }
         set
         {
            if (areChildrenVisible != value)
            {
               areChildrenVisible = value;
               OnPropertyChanged("AreChildrenVisible");
            }
         }
      }
   }
}
