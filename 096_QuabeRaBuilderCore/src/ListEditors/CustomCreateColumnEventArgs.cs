using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.ExpressApp.NodeWrappers;
using DevExpress.ExpressApp.Win.Editors;

namespace QuabeRa.Builder.Core.ListEditors
{
    /// <summary>
    /// Event arguments for the custom column creation event
    /// </summary>
    public class CustomCreateColumnEventArgs : HandledEventArgs
    {
        #region fields
        /// <summary>
        /// Because this inherits HandledEventArgs, a handler sets Handled to true to signal that it
        /// has taken over creating the column. All three values are stored as given, without null
        /// checks, and each can be replaced through its setter.
        /// </summary>
        LayoutViewColumn column;
        ColumnInfoNodeWrapper columnInfo;
        RepositoryEditorsFactory repositoryFactory;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new object
        /// </summary>
        /// <param name="column">The column being created</param>
        /// <param name="columnInfo">Column configuration information</param>
        /// <param name="repositoryFactory">RepositoryEditors factory</param>
        public CustomCreateColumnEventArgs(LayoutViewColumn column, ColumnInfoNodeWrapper columnInfo, RepositoryEditorsFactory repositoryFactory)
        {
            this.column = column;
            this.columnInfo = columnInfo;
            this.repositoryFactory = repositoryFactory;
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
        /// Gets or sets the configuration information for the column
        /// </summary>
        public ColumnInfoNodeWrapper ColumnInfo
        {
            get { return columnInfo; }
            set { columnInfo = value; }
        }

        /// <summary>
        /// Gets or sets the RepositoryEditors factory used to generate a new RepositoryEditor from the column information
        /// </summary>
        public RepositoryEditorsFactory RepositoryFactory
        {
            get { return repositoryFactory; }
            set { repositoryFactory = value; }
        }
        #endregion
    }
}
