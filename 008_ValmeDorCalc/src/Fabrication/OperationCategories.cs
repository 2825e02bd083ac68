/*
 * Fixed category names for fabrication operations.
 */
namespace ValmeDor.Calc.Fabrication
{
    public static class OperationCategories
    {
        public const string Drilling = "Drilling";
        public const string Fitup = "Fitup";
        public const string Rolling = "Rolling";
        public const string Welding = "Welding";
        /// <summary>
        /// Several values hold spaces or a slash, as Layout/Cutting does, so text matching must use
        /// the value, not the member name; const values are copied into callers at compile time.
        /// </summary>
        public const string NozzleWelding = "Nozzle Welding";
        public const string WeldOverlaying = "Weld Overlaying";
        public const string Machining = "Machining";
        public const string BundleAssembly = "Bundle Assembly";
        public const string LayoutCutting = "Layout/Cutting";
        public const string BoltupTesting = "Boltup/Testing";
        public const string Miscellaneous = "Miscellaneous";
    }
}
