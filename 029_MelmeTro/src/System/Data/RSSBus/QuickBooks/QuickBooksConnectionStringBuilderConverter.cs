using System;
using System.ComponentModel;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// Offers the values of a property's CandidateValue attribute as its standard values, and
    /// still takes any other text.
    /// </summary>
    public class QuickBooksConnectionStringBuilderConverter : StringConverter {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return GetCandidates(context) != null;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            string[] values = GetCandidates(context);
            return new StandardValuesCollection(values ?? new string[0]);
        }

        private static string[] GetCandidates(ITypeDescriptorContext context) {
            if (context == null || context.PropertyDescriptor == null) return null;
            CandidateValueAttribute candidates = (CandidateValueAttribute)context.PropertyDescriptor.Attributes[typeof(CandidateValueAttribute)];
            return candidates == null ? null : candidates.Values.Split(',');
        }
    }
}
