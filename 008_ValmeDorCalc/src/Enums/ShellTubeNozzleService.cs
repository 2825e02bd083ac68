/*
 * Nozzle services for shell and tube units, named by the side they serve; the Channel and Shell
 * groups mirror the same seven roles, channel members at 0 to 6 and shell members at 7 to 13.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ShellTubeNozzleService
    {
        /// <summary>
        /// Each channel member and its shell twin differ by 7, so ShellVent is ChannelVent plus 7;
        /// keeping both groups the same length keeps that offset.
        /// </summary>
        [Description("Channel Inlet")]
        ChannelInlet,
        [Description("Channel Outlet")]
        ChannelOutlet,
        [Description("Channel Liquid Outlet")]
        ChannelLiquidOutlet,
        [Description("Channel Vent")]
        ChannelVent,
        [Description("Channel Drain")]
        ChannelDrain,
        [Description("Channel Auxiliary")]
        ChannelAuxiliary,
        [Description("Channel Interconnecting")]
        ChannelInterconnecting,
        [Description("Shell Inlet")]
        ShellInlet,
        [Description("Shell Outlet")]
        ShellOutlet,
        [Description("Shell Liquid Outlet")]
        ShellLiquidOutlet,
        [Description("Shell Vent")]
        ShellVent,
        [Description("Shell Drain")]
        ShellDrain,
        [Description("Shell Auxiliary")]
        ShellAuxiliary,
        [Description("Shell Interconnecting")]
        ShellInterconnecting,
        /// <summary>
        /// Members from TubesheetVent on are not tied to one side; they continue at 14 through
        /// Rear_Tube_Expansion_Joint at 22.
        /// </summary>
        [Description("Tubesheet Vent")]
        TubesheetVent,
        [Description("Tubesheet Drain")]
        TubesheetDrain,
        [Description("Other")]
        Other,
        [Description("Baffle Cut")]
        BaffleCut,
        [Description("Exchanger Vent Out")]
        ExchangerVentOut,
        [Description("Exchanger Vent Piped To")]
        ExchangerVentPipedTo,
        [Description("Tube Expansion Joint")]
        Tube_Expansion_Joint,
        [Description("Expansion Joint")]
        Expansion_Joint,
        [Description("Rear Tube Expansion Joint")]
        Rear_Tube_Expansion_Joint
    }
}
