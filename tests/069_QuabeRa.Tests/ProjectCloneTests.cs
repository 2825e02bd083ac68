using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Sessions;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class ProjectCloneTests
    {
        [Fact]
        public void ADataProjectIsCopiedWithItsFormsAndTheRelationBetweenThem()
        {
            var source = new XpoUnitOfWork();
            var project = new DataProjectObject(source) { ProjectName = "Shop" };
            var customers = new FormObject(source) { Name = "Customers" };
            var orders = new FormObject(source) { Name = "Orders" };
            project.Forms.Add(customers);
            project.Forms.Add(orders);
            project.FormRelations.Add(new FormRelationObject(source) { RelationName = "CustomerOrders", ParentForm = customers, ChildForm = orders });
            source.CommitChanges();
            var target = new XpoSession(new XpoUnitOfWork());

            var copy = (DataProjectObject)project.Clone(target, true);

            Assert.Same(target.Session, copy.Session);
            Assert.Equal("Shop", copy.ProjectName);
            Assert.Equal(new[] { "Customers", "Orders" }, copy.Forms.Select(f => f.Name).OrderBy(n => n));
            var relation = copy.FormRelations.Single();
            Assert.Equal("CustomerOrders", relation.RelationName);
            Assert.Same(copy.Forms.Single(f => f.Name == "Customers"), relation.ParentForm);
            Assert.Same(copy.Forms.Single(f => f.Name == "Orders"), relation.ChildForm);
        }
    }
}
