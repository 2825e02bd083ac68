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
    }
}
