// Stand-in for DevExpress, which no registry serves: reads a model's predefined values: a list separated by semicolons.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Win.Editors
{
    public static class PredefinedValuesEditorHelper
    {
        public static List<string> CreatePredefinedValuesFromString(string predefinedValues)
        {
            return (predefinedValues ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToList();
        }
    }
}
