/*
 * Holds a fixed table of units of measure, built once by the static constructor, and answers
 * lookups against it by quantity group, unit system and currency. The constructor lists each unit
 * with its display text, description, systems, group and A and B factors, then splits the table
 * into one array per system. The private GetUnitOfMeasure takes the first match in a system's
 * array, so table order decides each system's default unit for a group. Both public lookups return
 * new UnitOfMeasure objects carrying a caller-supplied currency and leave the stored entries as
 * they were.
 */
using ValmeDor.Calc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Units
{
    /// <summary>
    /// All state is static and filled by the static constructor. The array properties have no
    /// setter, but callers can still change the elements inside the arrays, and UomSystems can be
    /// replaced through its public setter.
    /// </summary>
    public static class UomRepository
    {
        /// <summary>
        /// Every unit in table order. The per-system arrays and GetUnitOfMeasuresList are both
        /// filtered from this array, so an entry left out of the table is missing from every
        /// lookup.
        /// </summary>
        public static UnitOfMeasure[] UomList { get; }
        /// <summary>
        /// The public setter lets callers replace this list, but the lookups below compare against
        /// the US, SI and MKH properties and never read this list.
        /// </summary>
        public static List<UomSystem> UomSystems { get; set; }

        /// <summary>
        /// These initializers run before the static constructor body, so all three instances exist
        /// when the table is built and when the system arrays are filtered with Contains.
        /// </summary>
        public static UomSystem US { get; } = new UomSystem("US");
        public static UomSystem SI { get; } = new UomSystem("SI");
        public static UomSystem MKH { get; } = new UomSystem("MKH");


        /// <summary>
        /// One array per system, each holding the table entries whose system list contains that
        /// system, in table order. Order matters because GetUnitOfMeasure returns the first match
        /// for a group.
        /// </summary>
        public static UnitOfMeasure[] US_Units { get; }
        public static UnitOfMeasure[] SI_Units { get; }
        public static UnitOfMeasure[] MKH_Units { get; }

        /// <summary>
        /// Runs once, before first use of any member of the class. If any UnitOfMeasure constructor
        /// throws here, the type fails to initialize and every later access to the class throws
        /// TypeInitializationException.
        /// </summary>
        static UomRepository()
        {
            // A single shared Currency instance is attached to each currency-bearing entry. The
            // public GetUnitOfMeasure only checks whether an entry's currency is null and puts the
            // caller's currency on the copy it returns. kWh and the emissions-per-energy and
            // emissions-per-duty entries also carry it, so they take the caller's currency too.
            Currency defaultCurrency = new Currency("USD - US Dollar", 1, "USD");

            // Lists the three systems. Nothing in this class reads the list after this point.
            UomSystems = new List<UomSystem>()
            {
                US,
                SI,
                MKH
            };


            #region [Units of measure]
            // Arguments are display text, description, one system or a list of systems, group,
            // then A and, where given, B and a currency. Within a group, A relates each unit to
            // the entry whose A is 1. For Weight, kg has 1, g has 1/1000 and mton has 1000. The
            // temperature pair fits kelvin = A·x + B: 32 °F gives 5/9·32 + 255.3722 ≈ 273.15, the
            // value °C gives for 0. Texts such as lb/ft², kPa and psi recur in several groups, so
            // the lookups here select entries by group, not by text.
            var uomList = new List<UnitOfMeasure>()
            {

                //Temperature
                new UnitOfMeasure("°F", "", US, UomGroup.Temperature, 5.0/9.0, 255.3722),
                new UnitOfMeasure("°C", "", new List<UomSystem>() { SI, MKH }, UomGroup.Temperature, 1.0, 273.15),

                new UnitOfMeasure("°F", "", US, UomGroup.Temp_Difference, 5.0/9.0),
                new UnitOfMeasure("°C", "", new List<UomSystem>() { SI, MKH }, UomGroup.Temp_Difference, 1.0),

                //Thermal Expansion Coefficient
                new UnitOfMeasure("1/°F", "", US, UomGroup.Thermal_Expansion_Coef, 1.8, 0),
                new UnitOfMeasure("1/°C", "", new List<UomSystem>() { SI, MKH }, UomGroup.Thermal_Expansion_Coef, 1.0,0),

                //Area Large
                new UnitOfMeasure("ft²", "", US, UomGroup.Area_Large, 0.09290304),
                new UnitOfMeasure("m²", "", new List<UomSystem>() { SI, MKH }, UomGroup.Area_Large, 1.0),

                //Volume Large
                new UnitOfMeasure("ft³", "", US, UomGroup.Volume_Large, 0.02831685),
                new UnitOfMeasure("m³", "", new List<UomSystem>() { SI, MKH }, UomGroup.Volume_Large, 1.0),

                //Area
                new UnitOfMeasure("in²", "", US, UomGroup.Area, 645.16),
                new UnitOfMeasure("mm²", "", new List<UomSystem>() { SI, MKH }, UomGroup.Area, 1.0),

                //Currency
                new UnitOfMeasure("currency", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Currency, 1.0, 0.0, defaultCurrency),
                new UnitOfMeasure("currency/hr", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Currency_Per_Hour, 1.0, 0.0, defaultCurrency),

                //Flow Rate
                new UnitOfMeasure("1000 lb/hr", "", new List<UomSystem>() { US }, UomGroup.Flow_Rate, 1.6329492, 0),
                new UnitOfMeasure("kg/s", "", new List<UomSystem>() { SI }, UomGroup.Flow_Rate, 1.0, 0),
                new UnitOfMeasure("1000 kg/hr", "", new List<UomSystem>() { MKH }, UomGroup.Flow_Rate, 3.6, 0),

                //Pressure
                new UnitOfMeasure("Pa", "", US, UomGroup.Fluid_Shear_Stress, 1, 0),
                new UnitOfMeasure("Pa", "", new List<UomSystem>() { SI, MKH }, UomGroup.Fluid_Shear_Stress, 1, 0),

                new UnitOfMeasure("currency/lb", "", US, UomGroup.Currency_Per_Weight, 2.20462, 0, defaultCurrency),
                new UnitOfMeasure("currency/kg", "", new List<UomSystem>() { SI, MKH }, UomGroup.Currency_Per_Weight, 1.0, 0, defaultCurrency),

                //Currency/Length inv(ft), inv(m)
                new UnitOfMeasure("currency/ft", "", US, UomGroup.Currency_Per_Length, 3.28083, 0, defaultCurrency),
                new UnitOfMeasure("currency/m", "", new List<UomSystem>() { SI, MKH }, UomGroup.Currency_Per_Length, 1.0, 0, defaultCurrency),

                //Heat Transfer Coefficient W/m2-K, kcal/m2-hr-C, Btu/ft2-hr-F
                new UnitOfMeasure("W/m²-K", "", SI, UomGroup.Heat_Transfer_Coef, 1),
                new UnitOfMeasure("kcal/m²-hr-C", "", MKH, UomGroup.Heat_Transfer_Coef, 1.163),
                new UnitOfMeasure("Btu/ft²-hr-F", "", US, UomGroup.Heat_Transfer_Coef, 5.6744),

                //Heat Transfer Resistance m2-K/W, m2-hr-C/kcal, ft2-hr-F/Btu
                new UnitOfMeasure("m²-K/W", "", SI, UomGroup.Heat_Transfer_Res, 1),
                new UnitOfMeasure("m²-hr-C/kcal", "", MKH, UomGroup.Heat_Transfer_Res, 0.85985),
                new UnitOfMeasure("ft²-hr-F/Btu", "", US, UomGroup.Heat_Transfer_Res, 0.17611),

                //Currency/Volume
                //USD/yd3
                new UnitOfMeasure("currency/yd³", "", US, UomGroup.Currency_Per_Volume_Yard, 1.307951, 0, defaultCurrency),

                //USD/ft3, 
                new UnitOfMeasure("currency/ft³", "", UomGroup.Currency_Per_Volume_Yard, 35.31467, 0, defaultCurrency),

                // USD/m3
                new UnitOfMeasure("currency/m³", "", new List<UomSystem>() { SI, MKH }, UomGroup.Currency_Per_Volume_Yard, 1.0, 0, defaultCurrency),
                //USD/ft3, 
                new UnitOfMeasure("currency/ft³", "", US, UomGroup.Currency_Per_Volume_Foot, 35.31467, 0, defaultCurrency),

                //USD/yd3
                new UnitOfMeasure("currency/yd³", "", UomGroup.Currency_Per_Volume_Foot, 1.307951, 0, defaultCurrency),

                // USD/m3
                new UnitOfMeasure("currency/m³", "", new List<UomSystem>() { SI, MKH }, UomGroup.Currency_Per_Volume_Foot, 1.0, 0, defaultCurrency),


                //Electricity Utility Constants
                new UnitOfMeasure("currency/kWh", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Electricity_Cost, 1.0, 0, defaultCurrency),
                new UnitOfMeasure("kWh", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Electricity_Quantity, 1.0, 0, defaultCurrency),

                //Soil Bearing
                new UnitOfMeasure("lb/ft²", "", US, UomGroup.Soil_Bearing, 47.88026),
                new UnitOfMeasure("kPa", "", new List<UomSystem>() { SI, MKH }, UomGroup.Soil_Bearing, 1000.0),

                //Weight per Area
                //lbs/ft2
                new UnitOfMeasure("lb/ft²", "", US, UomGroup.Weight_Per_Area, 4.8824276363488),
                //kg/m2
                new UnitOfMeasure("kg/m²", "", new List<UomSystem>() { SI, MKH }, UomGroup.Weight_Per_Area),

                //Weight per Volume
                //lbs/ft3
                new UnitOfMeasure("lb/ft³", "", US, UomGroup.Weight_Per_Volume, 16.01845),
                //kg/m3
                new UnitOfMeasure("kg/m³", "", new List<UomSystem>() { SI, MKH }, UomGroup.Weight_Per_Volume),

                //Linear Weight
                new UnitOfMeasure("lb/ft", "", US, UomGroup.Weight_Per_Length, 1.4881791338582675),
                new UnitOfMeasure("kg/m", "", new List<UomSystem>() { SI, MKH }, UomGroup.Weight_Per_Length),


                //lb-CO2e/lb
                new UnitOfMeasure("lb-CO2e/lb",  "", US, UomGroup.emissions_factor_weight),
                //kg-CO2e/kg
                new UnitOfMeasure("kg-CO2e/kg", "",  new List<UomSystem>() { SI, MKH }, UomGroup.emissions_factor_weight),


                //lb-CO2e/ft2, 
                new UnitOfMeasure("lb-CO2e/ft²", "", US, UomGroup.emissions_factor_area, 4.8824276363488),
                //kg-CO2e/m2
                new UnitOfMeasure("kg-CO2e/m²", "", new List<UomSystem>() { SI, MKH }, UomGroup.emissions_factor_area),

                //lb-CO2e/ft3, 
                new UnitOfMeasure("lb-CO2e/ft³", "", US, UomGroup.emissions_factor_volume, 16.01845),

                //kg-CO2e/m3
                new UnitOfMeasure("kg-CO2e/m³", "", new List<UomSystem>() { SI, MKH }, UomGroup.emissions_factor_volume),


                //lb-CO2e/ton-mi, 
                new UnitOfMeasure("lb-CO2e/ton-mi", "", US, UomGroup.emissions_factor_freight_weight, 0.277397847),

                //kg-CO2e/tonne-km
                new UnitOfMeasure("kg-CO2e/tonne-km", "", new List<UomSystem>() { SI, MKH }, UomGroup.emissions_factor_freight_weight),

                //lb-CO2e/kWh, 
                new UnitOfMeasure("lb-CO2e/kWh", "", US, UomGroup.emissions_factor_electricity, 0.453597),

                //kg-CO2e/kWh
                new UnitOfMeasure("kg-CO2e/kWh", "", new List<UomSystem>() { SI, MKH }, UomGroup.emissions_factor_electricity),

                //miles, 
                new UnitOfMeasure("mi", "", US, UomGroup.freight_span, 1.609344),

                //kilometers
                new UnitOfMeasure("km", "", new List<UomSystem>() { SI, MKH }, UomGroup.freight_span),

                //ton-mi, 
                new UnitOfMeasure("ton-mi", "", US, UomGroup.freight_span_weight, 1/0.6115513263976613),

                //tonne-km
                new UnitOfMeasure("tonne-km", "", new List<UomSystem>() { SI, MKH }, UomGroup.freight_span_weight),

                //Length
                new UnitOfMeasure("mm", "", new List<UomSystem>() { SI, MKH }, UomGroup.Length_Fine, 1/1000.0),
                new UnitOfMeasure("cm", "centimeter", UomGroup.Length_Fine, 10/1000.0),
                new UnitOfMeasure("in", "", US, UomGroup.Length_Fine, 25.4/1000.0),
                new UnitOfMeasure("ft", "", UomGroup.Length_Fine, 304.8/1000.0),
                new UnitOfMeasure("m", "", UomGroup.Length_Fine, 1000.0/1000.0),

                //Length_Long
                new UnitOfMeasure("mm", "", MKH, UomGroup.Length_Long, 1/1000.0),
                new UnitOfMeasure("cm", "centimeter", UomGroup.Length_Long, 10/1000.0),
                new UnitOfMeasure("in", "", UomGroup.Length_Long, 25.4/1000.0),
                new UnitOfMeasure("ft", "", US, UomGroup.Length_Long, 304.8/1000.0),
                new UnitOfMeasure("m", "", SI, UomGroup.Length_Long, 1000.0/1000.0),

                // ft/s, m/s
                new UnitOfMeasure("ft/s", "", US, UomGroup.Velocity, 304.8/1000.0),
                new UnitOfMeasure("m/s", "", new List<UomSystem>() { SI, MKH }, UomGroup.Velocity, 1.0),

                // Motor Power
                new UnitOfMeasure("hp", "", US, UomGroup.MotorPower, 745.6999),
                new UnitOfMeasure("kW", "", new List<UomSystem>() { SI, MKH }, UomGroup.MotorPower, 1000.0),

                // USD/ft2, // USD/m2
                new UnitOfMeasure("currency/ft²", "", US, UomGroup.Currency_Per_Area, 10.76391, 0, defaultCurrency),
                new UnitOfMeasure("currency/m²", "", new List<UomSystem>() { SI, MKH }, UomGroup.Currency_Per_Area, 1.0, 0, defaultCurrency),

                // Wind Pressure
                // lbs/ft2
                new UnitOfMeasure("lb/ft²", "", US, UomGroup.Wind_Pressure, 47.88026),
                // kPa
                new UnitOfMeasure("kPa", "", new List<UomSystem>() { SI, MKH }, UomGroup.Wind_Pressure, 1000),




                // "fins/inch", // "fins/m", fins/ft, fins/mm, fins/cm
                new UnitOfMeasure("fins/inch", "", US, UomGroup.Fin_Density, 39.37007),
                new UnitOfMeasure("fins/m", "", new List<UomSystem>() { SI, MKH }, UomGroup.Fin_Density, 1.0),
                new UnitOfMeasure("fins/ft", "", UomGroup.Fin_Density, 3.280839),
                new UnitOfMeasure("fins/mm", "", UomGroup.Fin_Density, 1000.0),
                new UnitOfMeasure("fins/cm", "", UomGroup.Fin_Density, 100.0),

                new UnitOfMeasure("currency/MM Btu", "", US, UomGroup.Currency_Per_Energy, 9.478169879134377E-07, 0, defaultCurrency),
                new UnitOfMeasure("currency/GJ", "", SI, UomGroup.Currency_Per_Energy, 1E-06, 0, defaultCurrency),
                new UnitOfMeasure("currency/MM kcal", "", MKH, UomGroup.Currency_Per_Energy, 2.388458966274959E-07, 0, defaultCurrency),

                new UnitOfMeasure("currency/(MM Btu/hr)", "", US, UomGroup.Currency_Per_Duty, 3.4144026331873105, 0, defaultCurrency),
                new UnitOfMeasure("currency/MW", "", SI, UomGroup.Currency_Per_Duty, 1.0, 0, defaultCurrency),
                new UnitOfMeasure("currency/(MM kcal/hr)", "", MKH, UomGroup.Currency_Per_Duty, 0.8598452278589853, 0, defaultCurrency),

                //lb-CO2e/MM Btu
                new UnitOfMeasure("lb-CO2e/MM Btu", "", US, UomGroup.emissions_factor_energy, 4.299269422665716E-07, 0, defaultCurrency),
                //kg-CO2e/GJ
                new UnitOfMeasure("kg-CO2e/GJ", "", SI, UomGroup.emissions_factor_energy, 1E-06, 0, defaultCurrency),
                //kg-CO2e/MM kcal
                new UnitOfMeasure("kg-CO2e/MM kcal", "", MKH, UomGroup.emissions_factor_energy, 2.388458966274959E-07, 0, defaultCurrency),

                new UnitOfMeasure("MM Btu", "", US, UomGroup.Energy, 1055056.0),
                new UnitOfMeasure("GJ", "", SI, UomGroup.Energy, 1000000.0),
                new UnitOfMeasure("MM kcal", "", MKH, UomGroup.Energy, 4186800.0),


                //lb-CO2e/(MM Btu/hr)
                new UnitOfMeasure("lb-CO2e/(MM Btu/hr)", "", US, UomGroup.emissions_factor_duty, 1.5487627912058644, 0, defaultCurrency),
                //kg-CO2e/MW
                new UnitOfMeasure("kg-CO2e/MW", "", SI, UomGroup.emissions_factor_duty, 1.0, 0, defaultCurrency),
                //kg-CO2e/(MM kcal/hr)
                new UnitOfMeasure("kg-CO2e/(MM kcal/hr)", "", MKH, UomGroup.emissions_factor_duty, 0.8598452278589853, 0, defaultCurrency),


                new UnitOfMeasure("MM Btu/hr", "", US, UomGroup.Duty, 0.292877),
                new UnitOfMeasure("MW", "", SI, UomGroup.Duty, 1.0),
                new UnitOfMeasure("MM kcal/hr", "", MKH, UomGroup.Duty, 1.163),

                new UnitOfMeasure("Btu/hr", "", US, UomGroup.Duty_Small, 0.000293071),
                new UnitOfMeasure("kW", "", SI, UomGroup.Duty_Small, 1.0),
                new UnitOfMeasure("kcal/hr", "", MKH, UomGroup.Duty_Small, 0.001163),


                //psi,
                new UnitOfMeasure("psig", "", US, UomGroup.Pressure_Gauge, 6894.75908677537, 14.6959),
                //"barG", 
                new UnitOfMeasure("barG", "", SI, UomGroup.Pressure_Gauge, 100000.0, 1.013247),
                //kgf/cm2 
                new UnitOfMeasure("kgf/cm²G", "kgf/cm² (gauge)", MKH, UomGroup.Pressure_Gauge, 98066.5, 1.033224),
                // "MPa"
                new UnitOfMeasure("MPaG", "MPa (gauge)", UomGroup.Pressure_Gauge, 1000000.0, 0.1013247),

                new UnitOfMeasure("psia", "", US, UomGroup.Pressure_Absolute, 6894.75908677537),
                new UnitOfMeasure("bar", "", SI, UomGroup.Pressure_Absolute, 100000.0),
                new UnitOfMeasure("kgf/cm²A", "kgf/cm² (absolute)", MKH, UomGroup.Pressure_Absolute, 98066.5),
                new UnitOfMeasure("MPa", "MPa (absolute)", UomGroup.Pressure_Absolute, 1000000.0),

                new UnitOfMeasure("psi", "", US, UomGroup.Pressure, 6894.75908677537),
                new UnitOfMeasure("bar", "", SI, UomGroup.Pressure, 100000.0),
                new UnitOfMeasure("kgf/cm²", "kgf/cm²", MKH, UomGroup.Pressure, 98066.5),
                new UnitOfMeasure("MPa", "MPa", UomGroup.Pressure, 1000000.0),

                new UnitOfMeasure("NPS", "", US, UomGroup.PipeSize, 0, 0),
                new UnitOfMeasure("DN", "", new List<UomSystem>() { SI, MKH }, UomGroup.PipeSize, 0, 0),

                new UnitOfMeasure("lb", "pound", US, UomGroup.Weight, 0.453597),
                new UnitOfMeasure("kg", "kilogram", new List<UomSystem>() { SI, MKH }, UomGroup.Weight, 1),
                new UnitOfMeasure("g", "gram", UomGroup.Weight, 1.0/1000),
                new UnitOfMeasure("1000-lb", "1000 pounds", UomGroup.Weight, 453.597),
                new UnitOfMeasure("mton", "ton (metric)", UomGroup.Weight, 1000),
                new UnitOfMeasure("ston", "ton (short)", UomGroup.Weight, 907.18),
                new UnitOfMeasure("lton", "ton (long)", UomGroup.Weight, 1016),
                new UnitOfMeasure("lb/tray", "pound", US, UomGroup.Weight_Per_Tray, 0.453597),
                new UnitOfMeasure("kg/tray", "kilogram", new List<UomSystem>() { SI, MKH }, UomGroup.Weight_Per_Tray, 1),

                new UnitOfMeasure("lbf", "pound-force", US, UomGroup.Force, 4.448222),
                new UnitOfMeasure("N", "newton", SI, UomGroup.Force, 1),
                new UnitOfMeasure("kN", "newton", UomGroup.Force, 1000),
                new UnitOfMeasure("kgf", "kilogram force", MKH, UomGroup.Force, 9.80665),

                new UnitOfMeasure("lbf-in", "pound-force inch", US, UomGroup.Moment, 0.1129848),
                new UnitOfMeasure("N-m", "newton meter", SI, UomGroup.Moment, 1.0),
                new UnitOfMeasure("kgf-m", "kilogram force meter", MKH, UomGroup.Moment, 9.80665),


                new UnitOfMeasure("ksi", "thousand pounds per square inch", UomGroup.Allowable_Stress, 6894757.0),
                new UnitOfMeasure("psi", "pounds per square inch", US, UomGroup.Allowable_Stress, 6894.757),
                new UnitOfMeasure("kPa", "1000 pascal", UomGroup.Allowable_Stress, 1000),
                new UnitOfMeasure("Pa", "pascal", UomGroup.Allowable_Stress, 1),
                new UnitOfMeasure("MPa", "MPa", SI, UomGroup.Allowable_Stress, 1000000),
                new UnitOfMeasure("kgf/cm²", "kgf/cm²", MKH, UomGroup.Allowable_Stress, 98066.5),

                new UnitOfMeasure("lb/inch", "", US, UomGroup.Spring_Rate, 0.453597),
                new UnitOfMeasure("N/mm", "", new List<UomSystem>() { SI, MKH }, UomGroup.Spring_Rate, 1),

                new UnitOfMeasure("lb", "pound", US, UomGroup.Plant_Production_Mass, 0.453597),
                new UnitOfMeasure("kg", "kilogram", UomGroup.Plant_Production_Mass),
                new UnitOfMeasure("mton", "ton (metric)", UomGroup.Plant_Production_Mass, 1000.0),
                new UnitOfMeasure("ston", "ton (short)", UomGroup.Plant_Production_Mass, 907.18),
                new UnitOfMeasure("lton", "ton (long)", UomGroup.Plant_Production_Mass, 1016),

                new UnitOfMeasure("currency/lb", "pound", US, UomGroup.Plant_Marginal_Production_Mass, 1/0.453597, 0, defaultCurrency),
                new UnitOfMeasure("currency/kg", "kilogram", UomGroup.Plant_Marginal_Production_Mass, 1, 0, defaultCurrency),
                new UnitOfMeasure("currency/mton", "ton (metric)", UomGroup.Plant_Marginal_Production_Mass, 0.001, 0, defaultCurrency),
                new UnitOfMeasure("currency/ston", "ton (short)", UomGroup.Plant_Marginal_Production_Mass, 0.0011023170704821535, 0, defaultCurrency),
                new UnitOfMeasure("currency/lton", "ton (long)", UomGroup.Plant_Marginal_Production_Mass, 0.000984251968503937, 0, defaultCurrency),

                new UnitOfMeasure("bbl/day", "", UomGroup.Plant_Production_Volume, 0.1589873),
                new UnitOfMeasure("m³/day", "", UomGroup.Plant_Production_Volume, 1),
                new UnitOfMeasure("currency/bbl", "", UomGroup.Plant_Marginal_Production_Volume, 6.28981056977507, 0, defaultCurrency),
                new UnitOfMeasure("currency/m³", "", UomGroup.Plant_Marginal_Production_Volume, 1, 0, defaultCurrency),

                new UnitOfMeasure("currency/day", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Production_Loss, 1, 0, defaultCurrency),
                new UnitOfMeasure("currency/hour", "", UomGroup.Production_Loss, 24.0, 0, defaultCurrency),

                new UnitOfMeasure("days", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Production_Loss_Time, 1),
                new UnitOfMeasure("hours", "", UomGroup.Production_Loss_Time, 1/24.0),

                new UnitOfMeasure("years", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.Evaluation_Period, 1),
                new UnitOfMeasure("days", "", UomGroup.Evaluation_Period, 1/365.0),
                new UnitOfMeasure("hours", "", UomGroup.Evaluation_Period, 1/8760.0),

                new UnitOfMeasure("days/year", "", new List<UomSystem>() { US, SI, MKH }, UomGroup.OnStream_Time, 1),
                new UnitOfMeasure("hours/year", "", UomGroup.OnStream_Time, 1/24.0),

                new UnitOfMeasure("mm", "", new List<UomSystem>() { SI, MKH }, UomGroup.Bill_of_Materials, 1/1000.0),
                new UnitOfMeasure("in", "", US, UomGroup.Bill_of_Materials, 25.4/1000.0),

                new UnitOfMeasure("lb/ft-s²", "pound/foot-second²", US, UomGroup.Rho_V_Squared, 1.48816122506373),
                new UnitOfMeasure("kg/m-s²", "kilogram/meter-second²",  new List<UomSystem>() { SI, MKH }, UomGroup.Rho_V_Squared, 1),


                new UnitOfMeasure("1/mm", "", new List<UomSystem>() { SI, MKH }, UomGroup.Flange_e, 1),
                new UnitOfMeasure("1/in", "", US, UomGroup.Flange_e, 1/25.4),

                new UnitOfMeasure("mm³", "", new List<UomSystem>() { SI, MKH }, UomGroup.Flange_d, 1),
                new UnitOfMeasure("in³", "", US, UomGroup.Flange_d, 16387.064),

                new UnitOfMeasure("mm⁴", "", new List<UomSystem>() { SI, MKH }, UomGroup.moment_of_inertia, 1),
                new UnitOfMeasure("in⁴", "", US, UomGroup.moment_of_inertia, 416231.4256),

                new UnitOfMeasure("mm/mm", "", new List<UomSystem>() { SI, MKH }, UomGroup.slope, 1),
                new UnitOfMeasure("in/in", "", US, UomGroup.slope, 1),

                // Quantities and emission factors of fuels given as gas at standard conditions or as liquid
                new UnitOfMeasure("scf", "standard cubic foot", US, UomGroup.StandardVolume, 0.02831685),
                new UnitOfMeasure("Sm³", "standard cubic meter", new List<UomSystem>() { SI, MKH }, UomGroup.StandardVolume, 1.0),
                new UnitOfMeasure("gal", "US gallon", US, UomGroup.LiquidVolume, 0.003785412),
                new UnitOfMeasure("L", "liter", new List<UomSystem>() { SI, MKH }, UomGroup.LiquidVolume, 0.001),
                new UnitOfMeasure("lb-CO2e/scf", "", US, UomGroup.EmissionsPerStandardVolume, 16.01846),
                new UnitOfMeasure("kg-CO2e/Sm³", "", new List<UomSystem>() { SI, MKH }, UomGroup.EmissionsPerStandardVolume),
                new UnitOfMeasure("lb-CO2e/gal", "", US, UomGroup.EmissionsPerLiquidVolume, 119.8264),
                new UnitOfMeasure("kg-CO2e/L", "", new List<UomSystem>() { SI, MKH }, UomGroup.EmissionsPerLiquidVolume, 1000.0),

            };
            #endregion

            // Freezes the table into an array. The three filters below read from it, so UomList
            // has to be assigned first, and Where keeps table order, which the first-match lookup
            // depends on.
            UomList = uomList.ToArray();
            // An entry that names several systems lands in each of their arrays. For example,
            // Length_Fine names in for US and mm for SI and MKH, while Length_Long names ft for
            // US, m for SI and mm for MKH. So one system can get different defaults in two related
            // groups.
            US_Units = UomList.Where(x => x.UomSystemList.Contains(US)).ToArray();
            // An entry naming SI and MKH together is the same object in SI_Units and MKH_Units,
            // because Where yields the stored references.
            SI_Units = UomList.Where(x => x.UomSystemList.Contains(SI)).ToArray();
            // Groups such as Heat_Transfer_Coef and Pressure_Gauge give MKH its own kcal or
            // kgf/cm² entries. So MKH defaults differ from SI there, although most groups give
            // both systems one shared entry.
            MKH_Units = UomList.Where(x => x.UomSystemList.Contains(MKH)).ToArray();
        }

        /// <summary>
        /// Returns a new copy of the group's default unit for the system. The given currency is
        /// attached only when the stored unit has a currency, so psi stays without a currency
        /// whatever is passed. Passing null as the currency clears it on a currency unit.
        /// Exceptions from the private overload pass straight through.
        /// </summary>
        public static UnitOfMeasure GetUnitOfMeasure(UomGroup uomGroup, UomSystem uomSystem, Currency currency)
        {
            // Picks the stored default. This throws if the system is not one of the three
            // instances or if that system's array holds no entry for the group.
            UnitOfMeasure uom = GetUnitOfMeasure(uomGroup, uomSystem);
            // Builds a fresh object instead of returning the stored one, so the caller's currency
            // is never written into the shared table. Text, description, systems, group and both
            // factors come from the stored entry unchanged.
            return new UnitOfMeasure(uom.DisplayText, uom.Description, uom.UomSystemList, uom.UomGroup, uom.A, uom.B, uom.Currency == null ? null : currency);
        }
        /// <summary>
        /// Compares against the three static instances with ==. A UomSystem created elsewhere, even
        /// one named "US", falls to the else branch unless UomSystem defines equality by value.
        /// </summary>
        private static UnitOfMeasure GetUnitOfMeasure(UomGroup uomGroup, UomSystem uomSystem)
        {
            if (uomSystem == US)
            {
                // First throws InvalidOperationException when no US entry has the group. For
                // Currency_Per_Volume_Yard the first entry naming US is currency/yd³, while for
                // Currency_Per_Volume_Foot it is currency/ft³, though both groups list both texts.
                return US_Units.First(x => x.UomGroup == uomGroup);
            }
            else if (uomSystem == SI)
            {
                // For Heat_Transfer_Coef this returns W/m²-K, the only entry of that group that
                // names SI.
                return SI_Units.First(x => x.UomGroup == uomGroup);
            }
            else if(uomSystem == MKH)
            {
                // For Flow_Rate this yields 1000 kg/hr rather than kg/s, because the kg/s entry
                // names SI alone.
                return MKH_Units.First(x => x.UomGroup == uomGroup);
            }
            else
            {
                // Reached for any system other than the three instances. This throws the same
                // exception type as a missing group from First, so callers cannot tell the two
                // cases apart by type.
                throw new InvalidOperationException("Invalid unit of measure group");
            }
        }

        /// <summary>
        /// Lists every entry of the group across all systems, including entries built without a
        /// system argument, in table order, each as a new copy carrying the passed currency. Unlike
        /// GetUnitOfMeasure, the currency is set even on units whose stored Currency is null. A
        /// group with no entries yields an empty list rather than an exception.
        /// </summary>
        public static List<UnitOfMeasure> GetUnitOfMeasuresList(UomGroup uomGroup, Currency currency)
        {
            // A new list is created on each call, so callers can add or remove items without
            // touching UomList.
            var uomList = new List<UnitOfMeasure>();
            // Filters by group only. For Weight this yields seven units (lb, kg, g, 1000-lb, mton,
            // ston, lton), and for Fin_Density five.
            var unitOfMeasures = UomList.Where(x => x.UomGroup == uomGroup);

            // The deferred Where query runs here, once.
            foreach (var uom in unitOfMeasures)
            {
                // Copies text, description, systems, group and both factors, and replaces only the
                // currency.
                uomList.Add(
                    new UnitOfMeasure(uom.DisplayText, uom.Description, uom.UomSystemList, uom.UomGroup, uom.A, uom.B, currency)
                    );
            }
            // Order follows the table, so the entry a system gets by default need not come first.
            // For Length_Fine, mm precedes the US default, in.
            return uomList;
        }
    }
}
