// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the base of the generated typed views: a DataTable whose columns the generated class builds.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public abstract class TypedViewBase : DataTable
    {
        protected TypedViewBase(string tableName) : base(tableName)
        {
        }

        protected TypedViewBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>Builds the columns; the generated typed view overrides it.</summary>
        protected virtual void InitClass()
        {
        }

        /// <summary>Called by the generated typed view when its columns and fields are built.</summary>
        protected virtual void OnInitialized()
        {
        }
    }
}
