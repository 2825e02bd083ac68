// Stand-in for DevExpress, which no registry serves: a picture on a worksheet over a ClosedXML picture: its name and image.
using System.Drawing;
using ClosedXML.Excel.Drawings;
using DevExpress.Office.Utils;

namespace DevExpress.Spreadsheet
{
    public class Picture
    {
        internal Picture(IXLPicture picture)
        {
            Xl = picture;
        }

        internal IXLPicture Xl { get; }

        public string Name
        {
            get => Xl.Name;
            set => Xl.Name = value;
        }

        public OfficeImage Image
        {
            get
            {
                Xl.ImageStream.Position = 0;
                return new OfficeImage(new Bitmap(Xl.ImageStream));
            }
        }
    }
}
