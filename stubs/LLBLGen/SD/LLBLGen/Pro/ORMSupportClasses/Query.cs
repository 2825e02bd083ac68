// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a query ready to run; its text shows the command and its parameter values.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public abstract class Query : IQuery
    {
        protected Query(DbCommand command)
        {
            Command = command ?? throw new ArgumentNullException(nameof(command));
        }

        public DbCommand Command { get; }
        public List<KeyValuePair<IEntityField2, DbParameter>> FieldOutputParameters { get; } = new List<KeyValuePair<IEntityField2, DbParameter>>();

        /// <summary>The command text followed by each parameter and its value.</summary>
        public override string ToString()
        {
            var text = new StringBuilder(Command.CommandText);
            foreach(DbParameter parameter in Command.Parameters)
            {
                text.AppendLine();
                text.Append("\tParameter: ").Append(parameter.ParameterName).Append(" : ").Append(parameter.DbType)
                    .Append(". Direction: ").Append(parameter.Direction).Append(". Value: ")
                    .Append(parameter.Value == null || parameter.Value == DBNull.Value ? "<null>" : "\"" + parameter.Value + "\"");
            }
            return text.ToString();
        }

        public void Dispose()
        {
            Command.Dispose();
        }
    }
}
