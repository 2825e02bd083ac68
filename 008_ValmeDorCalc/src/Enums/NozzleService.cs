/*
 * Nozzle service roles for a vessel, from process inlets and outlets through column and reboiler
 * duties to instruments, access openings and test taps; Inlet is value zero and so the default,
 * and members take consecutive values 0 to 39 in declaration order.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleService
    {
        [Description("Inlet")]
        Inlet,
        [Description("Outlet")]
        Outlet,
        [Description("Liquid Outlet")]
        LiquidOutlet,
        [Description("Auxiliary")]
        Auxiliary,
        [Description("Vent")]
        Vent,
        [Description("Drain")]
        Drain,
        [Description("Feed Inlet")]
        FeedInlet,
        [Description("Liquid Inlet")]
        LiquidInlet,
        [Description("Vapor Inlet")]
        VaporInlet,
        [Description("Vapor Outlet")]
        VaporOutlet,
        [Description("Reflux")]
        Reflux,
        [Description("Side Draw")]
        SideDraw,
        /// <summary>
        /// Names and display texts differ here: ReboilerOutlet shows as Reboiler Liquid Outlet and
        /// ReboilerInlet as Reboiler Vapor Inlet, so matching by display text needs the full
        /// wording.
        /// </summary>
        [Description("Reboiler Liquid Outlet")]
        ReboilerOutlet,
        [Description("Reboiler Vapor Inlet")]
        ReboilerInlet,
        [Description("Reboiler Stabbed-In Bundle")]
        ReboilerStabIn,
        [Description("Steam Inlet")]
        SteamInlet,
        [Description("Steamout")]
        Steamout,
        [Description("Spillback")]
        Spillback,
        /// <summary>
        /// These four instrument members keep long names but display only the tags LG, LT, PIC and
        /// TI-TIC, so text lookups must use those short forms.
        /// </summary>
        [Description("LG")]
        LevelGauge,
        [Description("LT")]
        LevelTransmitter,
        [Description("PIC")]
        PressureIndicatingController,
        [Description("Level Alarm")]
        LevelAlarm,
        [Description("TI-TIC")]
        TemperatureIndicatorAndController,
        [Description("Manway")]
        Manway,
        [Description("Hand Hole")]
        HandHole,
        [Description("Instrument")]
        Instrument,
        [Description("Other")]
        Other,
        [Description("Tail Pipe")]
        TailPipe,
        [Description("Plug")]
        Plug,
        [Description("Steam")]
        Steam,
        [Description("Expansion Joint")]
        Expansion_Joint,
        [Description("Baffle Cut")]
        BaffleCut,
        [Description("UT")]
        UT,
        [Description("General")]
        General,
        [Description("UTSleeve")]
        UTSleeve,
        [Description("UTTap")]
        UTTap,
        [Description("Blow Down")]
        BlowDown,
        [Description("Custom")]
        Custom,
        [Description("M")]
        M,
        [Description("Process Fluid")]
        ProcessFluid
    }
}
