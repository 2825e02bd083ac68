using DevExpress.Data.Filtering;

namespace QuabeRa.Automation.Browser.Constants
{
    /// <summary>
    /// Criteria the browser actions look their stored records up with.
    /// </summary>
    public static class Constants
    {
        public static class CriteriaEqual
        {
            /// <summary>The property equals the value.</summary>
            public static CriteriaOperator Create(string propertyName, object value)
            {
                return new BinaryOperator(propertyName, value, BinaryOperatorType.Equal);
            }
        }
    }
}
