/*
 * Flag enum of the four header box weld joints, labelled through the imported Description
 * attribute. The values 1, 2, 4 and 8 combine, so all four together make 15.
 */
using System;
using System.ComponentModel;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum HeaderBoxWeldEntityTypes
    {
        [Description("Tubesheet and Plugsheet to Top and Bottom Plate")]
        TubesheetToTopBottomPlate = 1 << 0,

        [Description("End Plate to Outside Plate")]
        EndPlateToOtherOutsidePlate = 1 << 1,

        [Description("Partition and Stay to End Plate")]
        PartitionStiffenerToEndPlate = 1 << 2,

        [Description("Partition and Stay to Tubesheet and Plugsheet")]
        PartitionStiffenerToTubesheetPlugsheet = 1 << 3
    }
}
