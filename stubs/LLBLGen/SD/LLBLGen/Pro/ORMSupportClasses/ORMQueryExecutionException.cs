// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: thrown when the database refuses a query; it carries the query text that was sent.
using System;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class ORMQueryExecutionException : Exception
    {
        public ORMQueryExecutionException(string message, string queryExecuted, Exception innerException)
            : base(message, innerException)
        {
            QueryExecuted = queryExecuted;
        }

        protected ORMQueryExecutionException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            QueryExecuted = info.GetString("QueryExecuted");
        }

        public string QueryExecuted { get; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("QueryExecuted", QueryExecuted);
        }
    }
}
