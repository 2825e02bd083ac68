/*
 * Holds one column's sort settings: its place among sorted columns, the field it sorts on, and a
 * DevExpress.Data ColumnSortOrder direction, all set by the constructor and changeable afterwards
 * through plain properties.
 */
using DevExpress.Data;
namespace WELVANIX.UI.Controls
{
   internal class ColumnSortInfo
   {
      /// <summary>
      /// Stored as given, with no range check.
      /// </summary>
      int _sortIndex;
      string _fieldName;
      ColumnSortOrder _sortOrder;
      public int SortIndex
      {
         get { return _sortIndex; }
         set { _sortIndex = value; }
      }
      public string FieldName
      {
         get { return _fieldName; }
         set { _fieldName = value; }
      }
      public ColumnSortOrder SortOrder
      {
         get { return _sortOrder; }
         set { _sortOrder = value; }
      }
      public ColumnSortInfo( int sortIndex,
                             string fieldName,
                             ColumnSortOrder sortOrder )
      {
         _sortIndex = sortIndex;
         _fieldName = fieldName;
         _sortOrder = sortOrder;
      }
   }
}
