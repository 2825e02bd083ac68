using System;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// The comma-separated values a designer offers for a connection property (through
    /// QuickBooksConnectionStringBuilderConverter); the property still takes any text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CandidateValueAttribute : Attribute {
        public CandidateValueAttribute(string values) {
            Values = values;
        }

        public string Values { get; private set; }
    }

    /// <summary>
    /// Marks a connection property (password, secrets) that the designer shows but whose value
    /// is kept out of its lists.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class MyBrowsableAttribute : Attribute {
    }
}
