/*
 * Bindable base model for diagram items, holding text plus visibility and editability flags, with
 * a Clone that rebuilds the same runtime type.
 */
using System;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

namespace QuabeRa.Diagram.Core.Models
{
   public class BaseItem : NodeViewModelBase, ICloneable
   {
      public BaseItem()
         : base()
      {
      }


      private string _Text = "";
      public string Text
      {
         get { return _Text; }
         set
         {
            // Notifies on every set, even with equal text, unlike IsVisible and IsEditable which
            // notify only on change.
            _Text = value;
            OnPropertyChanged("Text");
         }
      }

      private bool _IsVisible = true;
      public bool IsVisible
      {
         get { return _IsVisible; }
         set
         {
            if (_IsVisible != value)
            {
               _IsVisible = value;
               OnPropertyChanged("IsVisible");
            }
         }
      }

      private bool _IsEditable = true;
      public bool IsEditable
      {
         get { return _IsEditable; }
         set
         {
            if (_IsEditable != value)
            {
               _IsEditable = value;
               OnPropertyChanged("IsEditable");
            }
         }
      }


      public override string ToString()
      {
         return Text;
      }

      public virtual object Clone()
      {
         // Activator needs a public parameterless constructor on the runtime type, so cloning a
         // TopicItem yields a TopicItem; only Visibility and Text are copied here, and subclasses
         // add the rest.
         BaseItem bs = Activator.CreateInstance(this.GetType()) as BaseItem;
         bs.Visibility = this.Visibility;
         bs.Text = this.Text;
         return bs;
      }
   }
}
