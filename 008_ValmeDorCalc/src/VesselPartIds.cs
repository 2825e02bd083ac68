namespace ValmeDor.Calc
{
    /// <summary>
    /// Keys for the parts the vessel assembly builds per shell section. Stored customizations are
    /// matched by these strings, so the scheme must stay stable.
    /// </summary>
    public static class VesselPartIds
    {
        /// <summary>
        /// E.g. the second cylinder of the first section is "vessel_section_1_cylinder_2".
        /// </summary>
        public static string GetCylinderID(int sectionNumber, int cylinderNumber)
        {
            return "vessel_section_" + sectionNumber + "_cylinder_" + cylinderNumber;
        }

        public static string GetStiffeningRingID(string sectionID)
        {
            return "stiffening_ring_" + sectionID;
        }
    }
}
