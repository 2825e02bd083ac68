using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using Xunit;

namespace QuabeRa.Xtreme.Common.Tests
{
    public class DiagramCoreTests
    {
        /// <summary>A shape gallery is found by the header it was stored under, in the current and the older classes.</summary>
        [Fact]
        public void AGalleryIsFoundByItsHeader()
        {
            var session = new UnitOfWork();
            var gallery = new DiagramGalleryObject(session) { Name = "Flowchart" };
            var old = new OldGalleryObject(session) { Name = "Basic Shapes" };
            gallery.Save();
            old.Save();
            session.CommitChanges();

            Assert.Same(gallery, DiagramGalleryObject.GetObjectByHeader("Flowchart", session));
            Assert.Same(old, OldGalleryObject.GetObjectByHeader("Basic Shapes", session));
        }

        /// <summary>A binding on a stored image hears of a new content, not only of a new ImageId.</summary>
        [Fact]
        public void AnImageTellsItsBindingsOfANewContent()
        {
            var image = new DiagramImageObject(new UnitOfWork());
            var changed = new List<string>();
            ((INotifyPropertyChanged)image).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            image.Content = new byte[] { 1, 2, 3 };

            Assert.Contains("Content", changed);
        }
    }
}
