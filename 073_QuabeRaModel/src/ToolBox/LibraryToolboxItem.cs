using QuabeRa.Model.Visuals;

namespace QuabeRa.Model.ToolBox
{
    /// <summary>
    /// Library Toolbox Item Class
    /// </summary>
    public class LibraryToolboxItem:ToolboxItemBase
    {
        #region Properties
        /// <summary>
        /// Gets or sets LibraryId
        /// </summary>
        public string LibraryId { get; set; }

        public string FormType { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// Create a FormShape object.
        /// </summary>
        /// <returns>FormShape object</returns>
        public override object CreateShape()
        {
            // Each call returns a new shape carrying the library id and form type as they are at
            // call time.
            return new FormShape { LibraryId = LibraryId,FormType=FormType };
        }
        #endregion
    }
}
