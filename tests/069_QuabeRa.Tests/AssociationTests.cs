using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Sessions;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class AssociationTests
    {
        /// <summary>
        /// XPO pairs each association collection with the member of the same association name at the other end, which
        /// must refer to the collection's owner.
        /// </summary>
        [Fact]
        public void EachCollectionOfAWebApiFormAndOfTheProjectsHasItsOtherEnd()
        {
            var session = new XpoUnitOfWork();
            var ends = new[] { "Hyperlinks", "StaticImages", "StaticTexts", "WebBrowser" }.Select(new WebDataFormObject(session).ClassInfo.GetMember)
                .Concat(new[] { new WebsiteApiProjectObject(session).ClassInfo.GetMember("Databases"), new WebDataProjectObject(session).ClassInfo.GetMember("Databases"),
                    new DataProjectObject(session).ClassInfo.GetMember("FormRelations") });

            foreach (var end in ends)
            {
                var other = end.GetAssociatedMember();
                Assert.True(other != null && (other.CollectionElementType ?? other.ReferenceType).ClassType == end.Owner.ClassType, end.Name);
            }
        }
    }
}
