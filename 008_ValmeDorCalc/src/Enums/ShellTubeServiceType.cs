/*
 * Service types for an exchanger, from the generic shell and tube case through reboilers,
 * evaporators and condensers to train-level entries, with GenericShellAndTube at zero as the
 * default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ShellTubeServiceType
    {
        [Description("Generic Shell and Tube")]
        GenericShellAndTube,
        [Description("Flooded Evaporator")]
        FloodedEvaporator,
        [Description("Thermosiphon Reboiler")]
        ThermosiphonReboiler,
        [Description("Forced Flow Reboiler")]
        ForcedFlowReboiler,
        [Description("Kettle Reboiler")]
        KettleReboiler,
        /// <summary>
        /// The two reflux condenser members are split by side, Tubeside at 6 and Shellside at 8,
        /// with OnceThroughReboiler between them at 7.
        /// </summary>
        [Description("Falling Film Evaporator - Tubeside")]
        FallingFilmEvaporatorTubeside,
        [Description("Reflux Condenser - Tubeside")]
        RefluxCondenserTubeside,
        [Description("Once Through Reboiler")]
        OnceThroughReboiler,
        [Description("Reflux Condenser - Shellside")]
        RefluxCondenserShellside,
        [Description("Acetylene Converter")]
        AcetyleneConverter,
        /// <summary>
        /// From Air_Commercial, value 10, the members name whole trains or air services rather than
        /// single shell and tube duties.
        /// </summary>
        [Description("Air Commercial")]
        Air_Commercial,
        [Description("Air Residential")]
        Air_Residential,
        [Description("EB E Train")]
        EB_E_Train,
        [Description("EO Train")]
        EO_Train,
        [Description("EO Train w Thermal Oxidizer")]
        EO_Train_w_ThermalOxidizer,
        [Description("HDAU E Train")]
        HDAU_E_Train,
        [Description("HDU E Train")]
        HDU_E_Train,
        [Description("MTO Train")]
        MTO_Train,
        [Description("HDAU E Train Mod")]
        HDAU_E_Train_Mod
    }
}
