using System.Drawing;
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraSpreadsheet.Printing;
using DevExpress.XtraSpreadsheet.Services;
using Xunit;

public class SpreadsheetImageBrickTests
{
    class CountingShapeRenderer : IShapeImageService
    {
        public int Calls;
        public OfficeImage GetImage(Picture picture, Rectangle bounds) { Calls++; return new OfficeImage(new Bitmap(bounds.Width, bounds.Height)); }
        public OfficeImage GetImage(ModelShapeBase shape, Rectangle bounds) => null;
        public OfficeImage GetImage(GroupShape groupShape, Rectangle bounds) => null;
    }

    static (SpreadsheetImageBrick, DocumentModel, CountingShapeRenderer) PictureBrick()
    {
        var model = new DocumentModel();
        var renderer = new CountingShapeRenderer();
        model.AddService<IShapeImageService>(renderer);
        var provider = new SpreadsheetImageProvider(new Picture(model), new Rectangle(0, 0, 40, 20));
        return (new SpreadsheetImageBrick(new DocumentLayoutUnitConverter(), provider), model, renderer);
    }

    [Fact]
    public void ImageSource_RendersThePictureOnceAndReportsItToTheDocument()
    {
        var (brick, model, renderer) = PictureBrick();
        Assert.Contains(brick, model.ImageBricks);

        var first = brick.ImageSource;
        var second = brick.ImageSource;

        Assert.Same(first, second);
        Assert.Equal(1, renderer.Calls);
        Assert.Equal(new Size(40, 20), first.Image.Size);
        Assert.Same(first.Image, model.AcquiredImages[brick]);
    }

    [Fact]
    public void ResetImage_RendersAgain_Detach_FallsBackToTheBaseImage()
    {
        var (brick, model, renderer) = PictureBrick();
        var first = brick.ImageSource;

        brick.ResetImage();
        Assert.Null(first.Image);
        Assert.NotSame(first, brick.ImageSource);
        Assert.Equal(2, renderer.Calls);

        var own = new ImageSource(new Bitmap(1, 1));
        brick.ImageSource = own;
        brick.Detach();
        Assert.Same(own, brick.ImageSource);
        Assert.Equal(2, renderer.Calls);
    }

    [Fact]
    public void GetImage_GivesNoImageWithoutARenderer()
    {
        var provider = new SpreadsheetImageProvider(new Chart(new DocumentModel()), new Rectangle(0, 0, 10, 10));
        var brick = new SpreadsheetImageBrick(new DocumentLayoutUnitConverter(), provider);

        Assert.Null(provider.GetImage(brick));
    }
}
