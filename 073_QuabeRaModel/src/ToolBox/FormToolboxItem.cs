using System;
using QuabeRa.Core.Enums;
using QuabeRa.Model.Visuals;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.ToolBox
{
    /// <summary>
    /// Form Toolbox Item Class
    /// </summary>
    public class FormToolboxItem:ToolboxItemBase
    {
        #region Fields

        /// <summary>
        /// Passed unchanged to each created shape; it may be null.
        /// </summary>
        private string formType;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets Form Type
        /// </summary>
        public string FormType
        {
            get { return formType; }
            set
            {
                formType = value;
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates an instance of <see cref="FormToolboxItem"/>
        /// </summary>
        public FormToolboxItem()
        {
        }
        #endregion

        #region Override
        /// <summary>
        /// Create a FormShape object
        /// </summary>
        /// <returns>FormShape object</returns>
        public override object CreateShape()
        {
            // Each call returns a new shape. Items created from this entry share only FormType.
            return new FormShape { FormType = this.FormType };
        }
        #endregion
    }
}
