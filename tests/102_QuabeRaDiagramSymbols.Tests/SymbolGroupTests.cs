using QuabeRa.Diagram.Symbols.Extensions;
using QuabeRa.Diagram.Symbols.Helper;
using Xunit;

namespace QuabeRa.Diagram.Symbols.Tests
{
    /// <summary>
    /// What runs here of the symbol dictionaries: the groups' attributes and the enum descriptions.
    /// Loading a dictionary (ShapeHelper.GetGroupSymbols) needs WPF, which Mono lacks.
    /// </summary>
    public class SymbolGroupTests
    {
        /// <summary>
        /// A group's attribute names the dictionary file its symbols are read from (the gallery's
        /// shown name may differ from the member's); an attribute the member lacks is null.
        /// </summary>
        [Fact]
        public void AGroupsAttributeNamesItsDictionaryAndAMissingAttributeIsNull()
        {
            var arrows = ShapeGroup.Arrows.GetAttribute<ShapeGroupAttribute>();
            Assert.Equal("More Arrows", arrows.GalleryName);
            Assert.Equal("Arrows.xaml", arrows.FileName);
            Assert.Null(ShapeGroup.Arrows.GetAttribute<System.ComponentModel.DescriptionAttribute>());
        }

        /// <summary>
        /// A member without a Description attribute is described by its name, and a value that no
        /// member names as "Unknown".
        /// </summary>
        [Fact]
        public void AnEnumValueWithoutDescriptionShowsItsNameAndAnUndefinedOneUnknown()
        {
            Assert.Equal("Banking", ShapeGroup.Banking.GetDescription());
            Assert.Equal("Unknown", ((ShapeGroup)999).GetDescription());
            Assert.Equal("Unknown", ((ShapeGroup)999).GetDisplayName());
        }
    }
}
