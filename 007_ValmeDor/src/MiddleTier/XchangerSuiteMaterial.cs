namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// A material of the exchanger design suite's catalog: its code and name there, the words the
    /// program matches it by, and its specification.
    /// </summary>
    public class XchangerSuiteMaterial
    {
        public XchangerSuiteMaterial(int code, string name, string keywords, string productForm, string grade, string classNumber,
            string condition, string temper, string nominalComposition, string asmeSpecification, string astmSpecification,
            string unsNumber, int groupCode)
        {
            Code = code;
            Name = name;
            Keywords = keywords;
            ProductForm = productForm;
            Grade = grade;
            ClassNumber = classNumber;
            Condition = condition;
            Temper = temper;
            NominalComposition = nominalComposition;
            AsmeSpecification = asmeSpecification;
            AstmSpecification = astmSpecification;
            UnsNumber = unsNumber;
            GroupCode = groupCode;
        }

        public int Code { get; }
        public string Name { get; }
        public string Keywords { get; }
        public string ProductForm { get; }
        public string Grade { get; }
        public string ClassNumber { get; }
        public string Condition { get; }
        public string Temper { get; }
        public string NominalComposition { get; }
        public string AsmeSpecification { get; }
        public string AstmSpecification { get; }
        public string UnsNumber { get; }
        /// <summary>A note shown with the material, for example that the alloy is discontinued.</summary>
        public string Remarks { get; set; }

        /// <summary>The catalog's group of like materials (1000 carbon steel, 3000 austenitic stainless ...).</summary>
        public int GroupCode { get; }
    }
}
