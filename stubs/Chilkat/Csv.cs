// Stand-in for Chilkat, which no registry serves: a CSV table. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class Csv : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AutoTrim { get; set; }

        public dynamic Crlf { get; set; }

        public dynamic DeleteColumn(params object[] args)
        {
            throw Unavailable.Member("Csv.DeleteColumn");
        }

        public dynamic DeleteColumnByName(params object[] args)
        {
            throw Unavailable.Member("Csv.DeleteColumnByName");
        }

        public dynamic DeleteRow(params object[] args)
        {
            throw Unavailable.Member("Csv.DeleteRow");
        }

        public dynamic Delimiter { get; set; }


        public dynamic GetCell(params object[] args)
        {
            throw Unavailable.Member("Csv.GetCell");
        }

        public dynamic GetCellByName(params object[] args)
        {
            throw Unavailable.Member("Csv.GetCellByName");
        }

        public dynamic GetColumnName(params object[] args)
        {
            throw Unavailable.Member("Csv.GetColumnName");
        }

        public dynamic GetIndex(params object[] args)
        {
            throw Unavailable.Member("Csv.GetIndex");
        }

        public dynamic HasColumnNames { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic LoadFile(params object[] args)
        {
            throw Unavailable.Member("Csv.LoadFile");
        }

        public dynamic LoadFromString(params object[] args)
        {
            throw Unavailable.Member("Csv.LoadFromString");
        }

        public dynamic NumColumns { get; set; }

        public dynamic NumRows { get; set; }

        public dynamic RowMatches(params object[] args)
        {
            throw Unavailable.Member("Csv.RowMatches");
        }

        public dynamic SaveFile(params object[] args)
        {
            throw Unavailable.Member("Csv.SaveFile");
        }

        public dynamic SaveLastError(params object[] args)
        {
            throw Unavailable.Member("Csv.SaveLastError");
        }

        public dynamic SaveToString(params object[] args)
        {
            throw Unavailable.Member("Csv.SaveToString");
        }

        public dynamic SetCell(params object[] args)
        {
            throw Unavailable.Member("Csv.SetCell");
        }

        public dynamic SetCellByName(params object[] args)
        {
            throw Unavailable.Member("Csv.SetCellByName");
        }

        public dynamic SetColumnName(params object[] args)
        {
            throw Unavailable.Member("Csv.SetColumnName");
        }

        public dynamic SortByColumn(params object[] args)
        {
            throw Unavailable.Member("Csv.SortByColumn");
        }
    }
}
