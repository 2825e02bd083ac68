// Stand-in for DevExpress, which no registry serves: conversions between measuring units; a document unit is 1/300 inch.
namespace DevExpress.Office.Utils
{
    public static class Units
    {
        public static int HundredthsOfInchToDocuments(int value) => value * 3;
    }
}
