/*
 * Fixed identifiers for installation cost items, held as const strings in hyphenated GUID text
 * form rather than as Guid values.
 */
namespace ValmeDor.Calc.Installation
{
    public static class InstallationItemObjectIds
    {
        /// <summary>
        /// Because these are strings, equality with another identifier is plain string comparison,
        /// so case and format must match exactly; Guid.ToString() gives lowercase hyphenated text,
        /// the same shape as these values.
        /// </summary>
        public const string Freight = "5abb5915-0465-4241-8c84-72030e7ed3c3";
        public const string EquipmentSetting = "8a3393f6-7e87-4d05-9867-7d8fea37d49c";
        public const string FoundationAndSteel = "c22b281b-c0fa-4979-b2f9-166517b2fc09";
        public const string Piping = "3cbfc306-02e6-42a4-a2fe-59458271dcd2";
        public const string Instrumentation = "36d58d22-17d2-4718-a73a-aa2f0fefd7d1";
        public const string InsulationAndPaint = "37077fe9-726a-4624-babb-336ff9794177";
        public const string EngineeringAndProcurement = "5ab3082d-9be4-488a-972c-c6a9645e61f8";
        public const string ConstructionOverhead = "1bbb2083-3b66-428e-ae39-cc03160c8e89";
        public const string ConstructionInsuranceAndTaxes = "dbb79824-028c-4c7f-a937-40a0407bda01";
        /// <summary>
        /// Being const, each value is copied into calling code when compiled, so changing one needs
        /// callers rebuilt.
        /// </summary>
        public const string HeatExchangerInsuranceAndTaxes = "0a24f7bd-ac2d-4ad3-b671-b1c259d5b440";
        public const string HeatExchangerContingency = "b1188706-7b1c-4cac-9806-8fe70eac8081";
        public const string HeatExchangerShopInspection = "1a5ff41e-31fd-48d4-86d4-c59130ae301e";
        public const string ConstructionContingency = "f95a10c1-908e-4ab1-9277-713099514b84";
        public const string ContractorFee = "aa08658f-41a8-4c3a-ba57-40a03cfac7f9";
        public const string Electrical = "92992234-b20f-4aa1-b5c4-49bdd6793f68";
    }
}
