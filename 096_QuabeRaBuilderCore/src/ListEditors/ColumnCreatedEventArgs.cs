using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.ExpressApp.NodeWrappers;

namespace QuabeRa.Builder.Core.ListEditors
{
    /// <summary>
    /// Event arguments for the column created event
    /// </summary>
    public class ColumnCreatedEventArgs : EventArgs
    {
        #region fields
        /// <summary>
        /// Both values are stored exactly as passed, with no null check. Their setters let an event
        /// handler replace the column or its settings for the code that raised the event.
        /// </summary>
        LayoutViewColumn column;
        ColumnInfoNodeWrapper columnInfo;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new object
        /// </summary>
        /// <param name="column">The LayoutViewColumn being created</param>
        /// <param name="columnInfo">Information about column configuration settings</param>
        public ColumnCreatedEventArgs(LayoutViewColumn column, ColumnInfoNodeWrapper columnInfo)
        {
            this.column = column;
            this.columnInfo = columnInfo;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the LayoutView column being created
        /// </summary>
        public LayoutViewColumn Column
        {
            get { return column; }
            set { column = value; }
        }

        /// <summary>
        /// Gets or sets the configuration settings for the column
        /// </summary>
        public ColumnInfoNodeWrapper ColumnInfo
        {
            get { return columnInfo; }
            set { columnInfo = value; }
        }
        #endregion
    }
}
