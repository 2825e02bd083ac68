namespace ValmeDor.Calc
{
    /// <summary>
    /// Standard id's for welded parts that are part of the header box.
    /// </summary>
    public static class AirCoolerPartIds
    {
        // Add these parts to the ShellBox.WeldedParts collection
        // so that the fabrication calculations can automate the
        // calculation of nondestructive examinations for this part.
        //
        public const string HeaderBox1 = "header_box_1";
        /// <summary>
        /// These strings are matched against part ids in ShellBox.WeldedParts, so changing a value
        /// breaks that match.
        /// </summary>
        public const string HeaderBox2 = "header_box_2";
        public const string HeaderBox3 = "header_box_3";
        public const string HeaderBox4 = "header_box_4";
        public const string PlugSheet = "plug_sheet_plate";
        public const string TubeSheet = "tube_sheet_plate";

        public const string EndPlate = "header_end_plate";
        public const string TopBottomPlate = "header_top_and_bottom_plate";
        public const string StayPlate = "header_stay_plate";
        /// <summary>
        /// The value is spelled "partion"; any lookup must use this exact text, not the corrected
        /// spelling.
        /// </summary>
        public const string PassPartitionPlate = "pass_partion_plates";
        public const string WeldFillerMetal = "weld_filler_metal";

    }
}
