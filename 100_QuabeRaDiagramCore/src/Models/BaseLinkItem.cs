/*
 * Generic link model with typed Source and Target ends, exposed untyped through ILink;
 * TigerLinkItem narrows the end type to ShapeItem.
 */
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Models
{
   public abstract class TigerLinkItem<T> : BaseLinkItem<T> where T : ShapeItem
   {
      public TigerLinkItem()
         : base()
      {

      }
   }

   public class BaseLinkItem<T> : BaseItem, ILink<T> where T : class
   {
      public BaseLinkItem()
         : base()
      {

      }


      private T source;
      public T Source
      {
         get { return source; }
         set
         {
            // T is a reference type, so this compares references and notifies only when a
            // different object is assigned.
            if (source != value)
            {
               source = value;
               OnPropertyChanged("Source");
            }
         }
      }

      private T target;
      public T Target
      {
         get { return target; }
         set
         {
            if (target != value)
            {
               target = value;
               OnPropertyChanged("Target");
            }
         }
      }

      object ILink.Source
      {
         get { return Source; }
         // The as cast turns an end of the wrong type into null instead of throwing.
         set { Source = value as T; }
      }

      object ILink.Target
      {
         get { return Target; }
         set { Target = value as T; }
      }
   }
}
