/*
 * Base for calculation entities whose values feed spreadsheet formulas. Subclasses declare
 * nullable properties, and GetFields finds them by reflection. GenerateFormulaParameters turns
 * them into a name-to-value map, scaling each value by the currency rate or a unit conversion
 * according to its attribute. GetEntityParameterList formats that map into EntityParameter items,
 * and AddDefinedNamesToWorksheet writes those items as worksheet defined names.
 * GetEntityParameterList sets the CurrencyConversionRate and FormulaUnitSystem that
 * GenerateFormulaParameters reads, so it has to run before the map is built.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ValmeDor.Calc.Entities
{
    public abstract class Entity
    {
        /// <summary>
        /// Assigned outside this class; subclasses read its factors into properties such as
        /// FlangeEntity.drilling_factor, which stay null while it is unset.
        /// </summary>
        internal PFactorGroup PFactorGroup;
        /// <summary>
        /// These are fields, not properties, so GetFields never exports them as formula parameters;
        /// FlangeEntity instead writes DrillBoltFormulaFactor and DrillBoltSetup as literal numbers
        /// into its drilling formula text.
        /// </summary>
        protected double? DrillBoltFormulaFactor = 100;
        protected double? DrillBoltSetup = 8;
        protected double? DrillTubeFormulaFactor = 190;

        public Entity()
        {
        }

        virtual internal PartAssembly PartAssembly { get; set; }

        public virtual bool AllowUserDefinedSpreadsheetItems()
        {
            return false;
        }

        public virtual string GetSingleEntityDescription()
        {
            return $"a single {GetDescription()}";
        }

        /// <summary>
        /// Looks up a property named Types by reflection; an entity without one, such as
        /// VesselEntity, falls back to ToString and yields "Pressure Vessel", otherwise the enum
        /// value's flags are described.
        /// </summary>
        public string GetDescription()
        {
            if (this.GetType().GetProperty("Types") == null)
            {
                return ToString();
            }

            return ((Enum)GetType().GetProperty("Types").GetValue(this)).GetFlagsDescription();
        }

        /// <summary>
        /// Collects public and non-public instance properties typed double?, bool?, int? or string,
        /// inherited ones included, so ID, Name and TypeID come back alongside the subclass values,
        /// while non-nullable members such as CurrencyConversionRate are left out.
        /// </summary>
        public PropertyInfo[] GetFields()
        {
            var fields = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic).Where(x =>
            x.PropertyType == typeof(double?)
            || x.PropertyType == typeof(bool?)
            || x.PropertyType == typeof(int?)
            || x.PropertyType == typeof(string)
            );
            return fields.ToArray(); ;
        }

        /// <summary>
        /// The base entity has no operations; each read builds a new list, so changing the result
        /// does not affect later reads.
        /// </summary>
        internal virtual List<Operation> DefaultOperations
        {
            get
            {
                return new List<Operation>();
            }
        }

        /// <summary>
        /// One item named after GetDescription, built anew on each read.
        /// </summary>
        internal virtual List<SpreadsheetItem> DefaultSpreadsheetItems
        {
            get
            {
                return new List<SpreadsheetItem>
                {
                    new SpreadsheetItem
                    {
                        Name = GetDescription()
                    }
                };
            }
        }

        /// <summary>
        /// The ?? keeps MasterSpreadsheetName non-null when GetDescription returns null.
        /// </summary>
        public SpreadsheetCalc NewSpreadsheetCalc()
        {
            return new SpreadsheetCalc
            {
                Entity = this,
                MasterSpreadsheetName = GetDescription() ?? ""
            };
        }

        public virtual string TypeID { get; }
        public string ID { get; set; }
        public string Name { get; set; }

        internal double CurrencyConversionRate { get; set; }

        internal FormulaUnitSystem FormulaUnitSystem { get; set; }

        /// <summary>
        /// Stores the rate and unit system first because GenerateFormulaParameters reads them from
        /// the instance; each generated value is then passed through FormulaEngine.ExcelFormat.
        /// </summary>
        public List<EntityParameter> GetEntityParameterList(double currencyConversionRate, FormulaUnitSystem formulaUnitSystem)
        {
            CurrencyConversionRate = currencyConversionRate;
            FormulaUnitSystem = formulaUnitSystem;
            var list = new List<EntityParameter>();
            foreach (var item in GenerateFormulaParameters())
            {
                list.Add(new EntityParameter
                {
                    Name = item.Key,
                    Value = FormulaEngine.ExcelFormat(item.Value)
                });
            }
            return list;
        }

        public void AddDefinedNamesToWorksheet(DevExpress.Spreadsheet.Worksheet worksheet, List<EntityParameter> parameters)
        {
            // Manual mode stops the workbook recalculating after every added name; it is set to
            // automatic and recalculated once at the end, whatever mode it had before.
            worksheet.Workbook.DocumentSettings.Calculation.Mode = DevExpress.Spreadsheet.CalculationMode.Manual;
            foreach (var parameter in parameters)
            {
                // The ID value is cleaned in place, so the caller's list also holds the changed
                // value.
                if (parameter.Name == "ID")
                {
                    parameter.Value = SpreadsheetCalcWorkbook.RemoveInvalidCharsForNamedRange(parameter.Value);
                }
                // Matching is an exact, case-sensitive comparison; a name that already exists is
                // repointed rather than added a second time.
                var definedName = worksheet.DefinedNames.FirstOrDefault(x => x.Name == parameter.Name);
                if (definedName == null)
                {
                    worksheet.DefinedNames.Add(parameter.Name, parameter.Value);
                }
                else
                {
                    definedName.RefersTo = parameter.Value;
                }
            }
            worksheet.Workbook.DocumentSettings.Calculation.Mode = DevExpress.Spreadsheet.CalculationMode.Automatic;
            worksheet.Calculate();
        }

        public Dictionary<string, object> FormulaParameters { get; private set; }
        public Dictionary<string, object> GenerateFormulaParameters(bool setValuesToOne = false)
        {
            // Replaces the dictionary on each call, so FormulaParameters holds only the latest
            // run's result.
            FormulaParameters = new Dictionary<string, object>();
            var properties = GetFields();
            foreach (var property in properties)
            {
                // With setValuesToOne every property, strings and flags included, gets 1.0 instead
                // of its real value.
                var value = setValuesToOne ? 1.0 : property?.GetValue(this);
                var attribute = property != null ? property.GetCustomAttributes<UomCalcAttribute>().FirstOrDefault() : null;
                // Currency values are scaled by CurrencyConversionRate in any unit system, and a
                // null value stays null; in SI mode any other UomCalcAttribute multiplies by that
                // attribute's rate, and properties without an attribute pass through unchanged.
                if (attribute is CurrencyAttribute)
                {
                    FormulaParameters.Add(property.Name, (double?)value * CurrencyConversionRate);
                }
                else if (FormulaUnitSystem == FormulaUnitSystem.SI && attribute != null)
                {
                    FormulaParameters.Add(property.Name, (double?)value * attribute.GetConversionRate());
                }
                else
                {
                    FormulaParameters.Add(property.Name, value);
                }
            }
            return FormulaParameters;
        }
    }
}
