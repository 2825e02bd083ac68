using QuabeRa.Images.Svg.Helper;
using Xunit;

public class SvgImageHelperTests
{
    [Fact]
    public void GetImage_ReadsTheNamedImageFromTheImageAssembly()
    {
        var image = SvgImageHelper.GetImage("State_Validation_Valid");

        Assert.NotNull(image);
        Assert.Equal("svg", image.Document.Root.Name.LocalName);
    }
}
