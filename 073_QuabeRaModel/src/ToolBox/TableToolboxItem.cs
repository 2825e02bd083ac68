using System;
using System.Dynamic;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Model.Visuals;

namespace QuabeRa.Model.ToolBox
{
    /// <summary>
    /// Table Toolbox Item Class
    /// </summary>
    public class TableToolboxItem : ToolboxItemBase
    {
        /// <summary>
        /// Gets or Sets Database Table
        /// </summary>
        public DatabaseTable Table { get; set; }

        /// <summary>
        /// Create a FormShape object.
        /// </summary>
        /// <returns>FormShape object</returns>
        public override object CreateShape()
        {
            
            // Table must be set, or this throws. Spaces are stripped from both names, so "Order
            // Lines" becomes "OrderLines". The form type is always ObjectQuery.
            var shape = new FormShape{FormType = QuabeRa.Core.Enums.FormObjectType.ObjectQuery.ToString(), 
                                    TableName = Table.Name.Replace(" ", ""), 
                                    DatabaseName = Table.DatabaseName.Replace(" ", "")};
            return shape;
        }
    }
}
