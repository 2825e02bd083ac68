namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Friendly object to use in tables to show an entity attribute.
    /// </summary>
    public class EntityParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }

        public string UomText { get; set; }
    }
}
