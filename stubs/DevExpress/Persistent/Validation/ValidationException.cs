// Stand-in for DevExpress, which no registry serves: a save refused by validation rules; its message lists the broken rules' messages.
using System;
using System.Collections.Generic;

namespace DevExpress.Persistent.Validation
{
    public class ValidationException : Exception
    {
        public ValidationException(IEnumerable<string> messages)
            : base(string.Join(Environment.NewLine, messages))
        {
        }
    }
}
