using QuabeRa.Core.Enums;
using QuabeRa.Core.Singletons;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class VersionControlTests
    {
        [Fact]
        public void ComponentsAreGatedByTheEditionTheyList()
        {
            var express = new VersionControl(SoftwareNameType.Express);
            var professional = new VersionControl(SoftwareNameType.Professional);

            Assert.False(express.HasAccess(SoftwareComponent.Reports));
            Assert.True(professional.HasAccess(SoftwareComponent.Reports));
            Assert.True(express.HasAccess(SoftwareComponent.Branding));
            Assert.False(professional.HasAccess(SoftwareComponent.Automation));
        }

        [Fact]
        public void AMemberWithoutEditionListIsClosedToEveryEdition()
        {
            var expert = new VersionControl(SoftwareNameType.Expert);

            Assert.False(expert.HasAccess(SoftwareComponent.None));
        }

        [Fact]
        public void EditorsAndFormTypesAreGatedTheSameWay()
        {
            var express = new VersionControl(SoftwareNameType.Express);
            var expert = new VersionControl(SoftwareNameType.Expert);

            Assert.False(express.HasAccess(PropertyEditorType.AddressEditor));
            Assert.True(expert.HasAccess(PropertyEditorType.AddressEditor));
            Assert.False(express.HasAccess(FormObjectType.TreeList));
            Assert.True(expert.HasAccess(FormObjectType.TreeList));
        }
    }
}
