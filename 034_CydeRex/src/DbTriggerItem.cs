/*
 * Holds one database object's table, name and kind as settable properties, and renders them as a
 * single semicolon-separated line.
 */
namespace CydeRex
{
    public class DbTriggerItem
    {
        public string TableName { get; set; }
        public string ObjectName { get; set; }
        public DbObjectType DbObjectType { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("TableName: {0}; ", TableName);
            sb.AppendFormat("ObjectName: {0}; ", ObjectName);
            // The enum prints by member name, and a null name prints as empty, e.g. "TableName: T;
            // ObjectName: ; ObjectType: Trigger".
            sb.AppendFormat("ObjectType: {0}", DbObjectType);
            return sb.ToString();
        }
    }
}
