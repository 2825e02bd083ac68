namespace ValmeDor.Units
{
    /// <summary>
    /// Each member's numeric value comes from its position, starting at 0 for Temperature, so
    /// inserting, removing or reordering members shifts every later value and changes what any
    /// stored or compared number means.
    /// </summary>
    public enum UomGroup
    {
        Temperature,
        /// <summary>
        /// Gauge, absolute and plain pressure are separate groups, so a value in one is never
        /// converted as if it belonged to another.
        /// </summary>
        Pressure_Gauge,
        Pressure_Absolute,
        Pressure,
        Fin_Density,
        Length_Long,
        Length_Fine,
        Area_Large,
        Area,
        Volume_Large,
        Duty,
        Duty_Small,
        Energy,
        Currency,
        Weight,
        Currency_Per_Energy,
        Currency_Per_Duty,
        Currency_Per_Weight,
        Currency_Per_Volume_Yard,
        Currency_Per_Volume_Foot,
        Currency_Per_Area,
        Currency_Per_Hour,
        Currency_Per_Length,
        Wind_Pressure,
        Soil_Bearing,
        Weight_Per_Area,
        Weight_Per_Volume,
        Weight_Per_Length,
        Weight_Per_Tray,
        PipeSize,
        MotorPower,
        Electricity_Cost,
        Electricity_Quantity,
        Velocity,
        Heat_Transfer_Coef,
        Heat_Transfer_Res,
        Temp_Difference,
        Plant_Production_Mass,
        Plant_Production_Volume,
        Plant_Marginal_Production_Mass,
        Plant_Marginal_Production_Volume,
        Production_Loss,
        Production_Loss_Time,
        Evaluation_Period,
        OnStream_Time,
        Bill_of_Materials,
        Allowable_Stress,
        Spring_Rate,
        Flow_Rate,
        Fluid_Shear_Stress,
        Rho_V_Squared,
        Force,
        Moment,
        Flange_e,
        Flange_d,
        Thermal_Expansion_Coef,
        /// <summary>
        /// These lower-case members keep their names as written; renaming them changes their string
        /// form wherever the enum is formatted or parsed by name.
        /// </summary>
        emissions_factor_weight,
        emissions_factor_area,
        emissions_factor_volume,
        emissions_factor_freight_weight,
        emissions_factor_energy,
        emissions_factor_duty,
        emissions_factor_electricity,
        freight_span,
        freight_span_weight,
        moment_of_inertia,
        slope
    }
}
