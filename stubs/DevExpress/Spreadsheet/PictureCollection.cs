// Stand-in for DevExpress, which no registry serves: the pictures of a worksheet; a picture added at a cell is placed there.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class PictureCollection : IEnumerable<Picture>
    {
        private readonly Worksheet _worksheet;

        internal PictureCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public Picture AddPicture(Image image, CellRange topLeft)
        {
            var stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            var picture = _worksheet.Xl.AddPicture(stream);
            picture.MoveTo(topLeft.XlRange.FirstCell());
            return new Picture(picture);
        }

        public IEnumerator<Picture> GetEnumerator() => _worksheet.Xl.Pictures.Select(p => new Picture(p)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
