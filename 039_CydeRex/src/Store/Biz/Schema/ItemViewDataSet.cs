using System.Data;

namespace CydeRex.Store.Biz.Schema
{
    /// <summary>
    /// The back room inquiry's designer component for rows of item_view; the screen binds the
    /// tables its queries return, so the set starts empty.
    /// </summary>
    public class ItemViewDataSet : DataSet
    {
        public ItemViewDataSet()
        {
            DataSetName = "ItemViewDataSet";
        }
    }
}
