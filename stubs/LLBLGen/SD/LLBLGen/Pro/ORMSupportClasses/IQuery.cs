// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a query ready to run: its command, the parameters of its text, and the fields that read back output values.
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IQuery : IDisposable
    {
        DbCommand Command { get; }
        /// <summary>Output parameters whose values go back into entity fields after the query ran (identity values).</summary>
        List<KeyValuePair<IEntityField2, DbParameter>> FieldOutputParameters { get; }
    }
}
