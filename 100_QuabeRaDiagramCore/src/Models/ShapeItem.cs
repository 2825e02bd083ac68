/*
 * Core node model for diagram and mind map shapes, holding identity, position, note, link, rich
 * text, image, lock and collapse state, each raising property change notices. New items get fresh
 * Guid strings for Id and ImageId, which deserialization or a subclass may replace. Clone extends
 * BaseItem.Clone with the content fields, and NavigateToUrl opens the Url when it is a web
 * address.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Models
{
   
   public class ShapeItem : BaseItem, IShapeItem, ITextShapeItem, IImageShapeItem, INoteShapeItem, ILinkShapeItem, ILockable
   {
      public ShapeItem()
      {
         // Each new item, clones included, gets its own Guid ids; in TopicItem the ImageId call
         // reaches the override and sets ShapeId.
         _Id = Guid.NewGuid().ToString();
         ImageId = Guid.NewGuid().ToString();
      }


      private string _Id;
      public string Id
      {
         get { return _Id; }
         set
         {
            _Id = value;
            OnPropertyChanged("ID");
         }
      }

   

      private Point shapePosition;
      /// <summary>
      /// Gets or sets position of node.
      /// </summary>
      public Point ShapePosition
      {
         get { return shapePosition; }
         set
         {
            // Point is a struct, so this compares coordinates and notifies only on a real move.
            if (shapePosition != value)
            {
               shapePosition = value;
               OnPropertyChanged("ShapePosition");
            }
         }
      }

      private string note;
      public string Note
      {
         get { return note; }
         set
         {
            note = value;
            OnPropertyChanged("Note");
         }
      }

      private string url;
      public string Url
      {
         get { return url; }
         set
         {
            url = value;
            OnPropertyChanged("Url");
         }
      }

      private string website;
      public string Website
      {
         get { return website; }
         set
         {
            website = value;
            OnPropertyChanged("Website");
         }
      }

      private bool isCollapsed;
      /// <summary>
      /// Collapse mindmap item
      /// </summary>
      public bool IsCollapsed
      {
         get { return isCollapsed; }
         set
         {
            if (isCollapsed != value)
            {
               isCollapsed = value;
               OnPropertyChanged("IsCollapsed");
            }
         }
      }

      private bool isLocked;
      public bool IsLocked
      {
         get { return isLocked; }
         set
         {
            if (isLocked != value)
            {
               isLocked = value;
               OnPropertyChanged("IsLocked");
            }
         }
      }

      protected BitmapImage backgroundImage = null;
      public BitmapImage BackgroundImage
      {
         get { return backgroundImage; }
         set
         {
            backgroundImage = value;
            OnPropertyChanged("BackgroundImage");
         }
      }

      private string rtfText;
      public string RtfText
      {
         get { return rtfText; }
         set
         {
            rtfText = value;
            OnPropertyChanged("RtfText");
         }
      }



      public void NavigateToUrl()
      {
         Uri uri;
         // Only absolute http and https addresses are opened; relative text, other schemes and
         // unparsable values return without doing anything.
         if (!Uri.TryCreate(this.Url, UriKind.Absolute, out uri)
            || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
         {
            return;
         }

         try
         {
            // Starting the address hands it to the system's default handler; if that throws
            // Win32Exception the code retries with IExplore.exe.
            System.Diagnostics.Process.Start(uri.AbsoluteUri);
         }
         catch (System.ComponentModel.Win32Exception)
         {
            System.Diagnostics.Process.Start("IExplore.exe", uri.AbsoluteUri);
         }
      }

      public override object Clone()
      {
         // Id and ImageId are not copied, so the clone keeps the new Guids from its own
         // constructor; BackgroundImage is the same object, not a copy.
         ShapeItem bs = base.Clone() as ShapeItem;
         bs.Url = this.Url;
         bs.Note = this.Note;
         bs.IsCollapsed = isCollapsed;
         bs.BackgroundImage = this.BackgroundImage;
         bs.RtfText = RtfText;
         return bs;
      }

      private string shapeId;
      public virtual string ShapeId
      {
         get { return shapeId; }
         set
         {
            shapeId = value;
            OnPropertyChanged("ShapeId");
         }
      }

      private string imageId;
      public virtual string ImageId
      {
         get { return imageId; }
         set
         {
            imageId = value;
            OnPropertyChanged("ImageId");
         }
      }

      /// <summary>
      /// Explicit implementation that forwards the interface's IsSelected to the view model's
      /// inherited IsSelected.
      /// </summary>
      bool IShapeItem.IsSelected { get => base.IsSelected; set => base.IsSelected = value; }
   }
}
