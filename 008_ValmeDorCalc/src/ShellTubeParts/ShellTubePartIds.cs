/*
 * Gathers the string ids that name the parts of a shell-and-tube exchanger in one place, so parts
 * can be keyed and compared by a fixed value. The parts covered include shells, channels,
 * tubesheets, baffles, bolting, supports and weld metal. A part takes its id from one of these
 * constants; TieRods, for example, defaults its Id to TieRod. Fixed parts use the constants, while
 * nozzle parts get ids built at run time from a nozzle id by the two static methods, since an
 * exchanger can have several nozzles.
 */
namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// The class holds only constants and static methods, so it is used without creating an
    /// instance.
    /// </summary>
    public class ShellTubePartIds
    {
        /// <summary>
        /// The values are lowercase words joined by underscores. A part matches an id only by exact
        /// string, so changing a value changes the key that every user of that constant compares
        /// against.
        /// </summary>
        public const string ShellBellowsExpansionJoint = "shell_bellows_expansion_joint";
        public const string FlexibleShellElements = "flexible_shell_elements";
        public const string FlexibleShellElementOuterCylinder = "flexible_shell_element_outer_cylinder";
        public const string FlexibleShellElementInternalSleeve = "flexible_shell_element_internal_sleeve";
        public const string ShellCylinderAfterExpansionJoint = "shell_cylinder_after_expansion_joint";
        public const string FloatingHeadBellows = "floating_head_bellows_expansion_joint";
        public const string FloatingHeadFlange = "floating_head_flange";
        public const string FloatingHeadDish = "floating_head_dish";
        public const string FloatingHeadBolting = "floating_head_bolting";
        public const string FloatingHeadBackingRing = "floating_head_backing_ring";
        public const string FloatingHeadGasket = "floating_head_gasket";
        public const string FrontTubesheet = "front_tubesheet";
        public const string RearTubesheet = "rear_tubesheet";
        public const string FrontDoubleTubesheet = "front_double_tubesheet";
        public const string RearDoubleTubesheet = "rear_double_tubesheet";
        public const string FrontDoubleTubesheetShroud = "front_double_tubesheet_shroud";
        public const string RearDoubleTubesheetShroud = "rear_double_tubesheet_shroud";
        public const string ShellCylinder = "shell_cylinder";
        public const string ShellFrontCone = "shell_front_cone";
        public const string ShellRearCone = "shell_rear_cone";
        public const string ShellKettleFrontHead = "shell_kettle_front_head";
        public const string ShellKettleRearHead = "shell_kettle_rear_head";
        public const string ShellFrontStub = "shell_front_stub";
        public const string ShellRearStub = "shell_rear_stub";
        public const string ShellWeirPlate = "shell_weir_plate";
        public const string ShellCoverCylinder = "shell_cover_cylinder";
        public const string TubeInsert = "tube_insert";
        /// <summary>
        /// Unlike the other values, this one is not in the lowercase underscore form, so code that
        /// matches tube parts has to use the constant rather than a spelled-out word.
        /// </summary>
        public const string Tubes = "f7286944-5c4c-4975-b1df-e6b9b363aa5b";
        public const string SealStrip = "seal_strip";
        public const string SealRod = "seal_rod";
        public const string TieRod = "tie_rod";
        public const string LongitudinalBaffles = "long_baffles";
        public const string DeresonatingBaffles = "deresonating_baffles";
        public const string TransverseBaffles = "transverse_baffles";
        public const string FrontChannelPassPlates = "front_chan_pass_plates";
        public const string RearChannelPassPlates = "rear_chan_pass_plates";
        public const string FloatingHeadPassPlates = "floating_head_pass_plates";
        public const string ImpingementPlate = "impingement_plate";
        public const string ImpingementRods = "impingement_rods";
        public const string FrontChannelCylinder = "front_chan_cylinder";
        public const string RearChannelCylinder = "rear_chan_cylinder";
        public const string FrontChannelConeCylinder = "front_chan_cone_cylinder";
        public const string RearChannelConeCylinder = "rear_chan_cone_cylinder";
        public const string FrontChannelEllipticalHead = "front_chan_elliptical_head";
        public const string RearChannelEllipticalHead = "rear_chan_elliptical_head";
        public const string FrontChannelCone = "front_chan_cone";
        public const string RearChannelCone = "rear_chan_cone";
        public const string FrontChannelToCoverFlange = "front_chan_to_cover_flange";
        public const string FrontChannelFlatCover = "front_chan_flat_cover";
        public const string FrontChannelCoverGasket = "front_chan_cover_gasket";
        public const string FrontChannelCoverBolting = "front_chan_cover_bolting";
        public const string FrontChannelToTubesheetFlange = "front_chan_to_tubesheet_flange";
        public const string FrontChannelToTubesheetGasket = "front_chan_to_tubesheet_gasket";
        public const string FrontChannelToShellBolting = "front_chan_to_shell_bolting";
        public const string RearChannelToCoverFlange = "rear_chan_to_cover_flange";
        public const string RearChannelFlatCover = "rear_chan_flat_cover";
        public const string RearChannelCoverGasket = "rear_chan_cover_gasket";
        public const string RearChannelCoverBolting = "rear_chan_cover_bolting";
        public const string RearChannelToTubesheetFlange = "rear_chan_to_tubesheet_flange";
        public const string RearChannelToTubesheetGasket = "rear_chan_to_tubesheet_gasket";
        public const string RearChannelToShellBolting = "rear_chan_to_shell_bolting";
        public const string ShellToFrontTubesheetFlange = "shell_to_front_tubesheet_flange";
        public const string ShellToFrontTubesheetGasket = "shell_to_front_tubesheet_gasket";
        /// <summary>
        /// ShellCoverToShellFlange and ShellToShellCoverFlange have distinct values, so the two
        /// flanges of that joint are kept as separate parts.
        /// </summary>
        public const string ShellCoverToShellFlange = "shell_cover_to_shell_flange";
        public const string ShellToShellCoverFlange = "shell_to_shell_cover_flange";
        public const string ShellCoverGasket = "shell_cover_gasket";
        public const string ShellCoverBolting = "shell_cover_bolting";
        public const string FrontSaddle = "front_saddle";
        public const string RearSaddle = "rear_saddle";
        public const string LugSUpports = "lug_supports";
        public const string Skirt = "skirt";
        public const string ShellEllipticalHead = "shell_elliptical_head";
        /// <summary>
        /// Constant names and values do not always match word for word; this value has no "weld" in
        /// it. Search by the value when tracing a stored id back to its constant.
        /// </summary>
        public const string BaseWeldFillerMetal = "base_filler_metal";
        public const string OverlayWeldFillerMetal = "overlay_filler_metal";
        public const string Nameplate = "nameplate";
        public const string HelicalLicenseFee = "helical_license_fee";

        /// <summary>
        /// Builds a per-nozzle id by appending the nozzle id to a fixed prefix, so
        /// NozzleCylinder("N1") gives "nozzle_cylinder_N1". Two nozzles with the same id get the
        /// same part id. A null nozzleID gives just the prefix, because C# string concatenation
        /// treats null as empty.
        /// </summary>
        public static string NozzleCylinder(string nozzleID) {
            return "nozzle_cylinder_" + nozzleID;
        }

        /// <summary>
        /// Uses the same scheme as NozzleCylinder with a different prefix, so a nozzle's cylinder
        /// id and repad id can never be equal for the same nozzleID.
        /// </summary>
        public static string NozzleRepad(string nozzleID) {
            return "nozzle_repad_" + nozzleID;
        }
    }
}
