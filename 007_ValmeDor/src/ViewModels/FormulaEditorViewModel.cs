/*
 * Supplies the formula editor with a fixed catalog of built-in functions and with entries built
 * from an entity's fields. Three static lists hold hand-written FunctionViewModel entries for
 * lookup/reference, math and logic functions. They are created once, when the class is first used,
 * and are shared by every caller. GetFieldList reflects over an entity's fields and reads each
 * field's Display description and UomCalc unit text. It appends any fabrication-process bindings
 * from the shop configuration and swaps the unit text Currency for the configured currency's short
 * name. AddUomAndDescription builds that same list and copies description and unit text onto
 * existing EntityParameter objects by matching names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// The class has to be static and non-generic because AddUomAndDescription is an extension
    /// method, so each function list below is a single instance shared by the whole program.
    /// </summary>
    public static class FormulaEditorViewModel
    {
        /// <summary>
        /// The collection initializer calls Add on LookupAndReferenceFunctionsList once per entry,
        /// so entries keep the order written here.
        /// </summary>
        public static LookupAndReferenceFunctionsList LookupAndReferenceFunctions { get; } = new LookupAndReferenceFunctionsList()
        {
            new FunctionViewModel ()
            {
                // Name shows the function with empty argument slots, while Syntax spells out the
                // parameters. The two LOOKUP entries share a function name and differ only in slot
                // count: the three-argument vector form and the two-argument array form. Entries
                // without ParameterDetails leave it unset.
                Name = "LOOKUP(, ,)",
                Description = "Returns a value from a cell in a position found by lookup in a search table.",
                Syntax ="LOOKUP(lookup_value, lookup_vector, result_vector)",
                ParameterDetails = "'lookup_value' is the value to look up in the 'lookup_vector' single column (single row) range, 'lookup_vector' is a list of data (single column or row range) used to search for the lookup_value; 'result_vector' is a range of the same size as 'lookup_vector'. The function returns the value in 'result_vector' at the position where the match is found in 'lookup_vector'."
            },
            new FunctionViewModel()
            {
                Name = "LOOKUP(, )",
                Description = "Returns a value from a cell in a position found by lookup in a search table.",
                Syntax = "LOOKUP(lookup_value, array)",
                ParameterDetails = "'lookup_value' is the value that you wish to look up in the specified array and 'array' is a two-dimensional array of data. The first column (or row) of an array will be used to search for the 'lookup_value', and the value in the corresponding last column (or row) will be returned."
            },
            new FunctionViewModel()
            {
                Name = "INDEX(, , )",
                Description = "Returns the value of an element in a table or an array, selected by the row and column number indexes.",
                Syntax = "INDEX(array, row_num, [column_num])"
            },
            new FunctionViewModel()
            {
                Name = "VLOOKUP(, , ,)",
                Description = "Looks up a value in the first column of a table, and returns a value in the same row from another column.",
                Syntax = "VLOOKUP( lookup_value, table_array, col_index_num, [range_lookup] )"
            },
            new FunctionViewModel()
            {
                Name = "MATCH(, , )",
                Description = "Searches for a specified item in a range of cells, and returns the relative position of that item in the range.",
                Syntax = "MATCH(lookup_value, lookup_array, [match_type])"
            }
        };

        /// <summary>
        /// The trailing comma after the MAX entry is legal in a collection initializer and adds no
        /// entry, so this list holds five functions.
        /// </summary>
        public static MathFunctionList MathFunctions { get; } = new MathFunctionList()
        {
            new FunctionViewModel()
            {
                // ParameterDetails describes base as optional with a default of 10, although Name
                // shows two slots; these strings are display text and nothing in this class checks
                // them.
                Name = "LOG(, )",
                Description = "Returns the logarithm of a number to the base that you specify.",
                Syntax = "LOG(number, base)",
                ParameterDetails = "The number is a positive real number (the base is optional). It is the base of the logarithm. If omitted, the base is assumed to be 10."
            },
            new FunctionViewModel()
            {
                Name = "LN()",
                Description = "Returns the natural logarithm of a number.",
                Syntax = "LN(number)",
                ParameterDetails = "The number is a positive real number."
            },
            new FunctionViewModel()
            {
                Name = "ROUNDUP(, )",
                Description = "Rounds a number up, away from zero, to a specified number of digits.",
                Syntax = "ROUNDUP(number, num_digits)",
                ParameterDetails="If num_digits is 0, the number is rounded to the nearest integer. If num_digits is greater than 0 (zero), then the number is rounded to the specified number of decimal places. If num_digits is less than 0, then the number is rounded to the left of the decimal point."
            },
            new FunctionViewModel()
            {
                Name = "MIN(, )",
                Description = "Returns the smallest value in a set of values.",
                Syntax = "MIN(number1, [number2], ...)"
            },
            new FunctionViewModel()
            {
                Name = "MAX(, )",
                Description = "Returns the largest value in a set of values.",
                Syntax = "MAX(number1, [number2], ...)"
            },

        };

        public static LogicFunctionList LogicFunctions { get; } = new LogicFunctionList()
        {
            new FunctionViewModel()
            {
                // TRUE takes no arguments, so its Name and Syntax both have empty parentheses.
                Name = "IF(, , )",
                Description = "Checks a condition and returns one result if the condition is TRUE, and another result if the condition is FALSE.",
                Syntax = "IF(logical_test, [value_if_true], [value_if_false])"
            },
            new FunctionViewModel()
            {
                Name = "AND(, )",
                Description = "Returns TRUE if all of its arguments are TRUE; returns FALSE if one or more arguments evaluate to FALSE.",
                Syntax = "AND(logical1, [logical2], ...)"
            },
            new FunctionViewModel()
            {
                Name = "OR(, )",
                Description = "Returns TRUE if any argument is TRUE; returns FALSE if all arguments are FALSE.",
                Syntax = "OR(logical1, [logical2], ...)"
            },
            new FunctionViewModel()
            {
                Name = "NOT()",
                Description = "Reverses the logical value of its argument.",
                Syntax = "NOT(logical)"
            },
            new FunctionViewModel()
            {
                Name = "TRUE()",
                Description = "Returns the logical value TRUE.",
                Syntax = "TRUE()"
            },
            new FunctionViewModel()
            {
                Name="IFERROR(, )",
                Description = "Checks whether or not a value (or expression) returns an error, and if so, the function returns a specified value; otherwise, the function returns the initial value.",
                Syntax = "IFERROR(value, value_if_error)"
            }
        };

        /// <summary>
        /// Builds the entity's complete field list once, then fills in every parameter from it.
        /// Because the list is built a single time, the cost of reflection does not grow with the
        /// number of parameters.
        /// </summary>
        public static void AddUomAndDescription(this List<EntityParameter> parameters, Entity entity, ShopConfigurationViewModel shopConfigurationViewModel)
        {
            var entityParameterList = GetFieldList(entity, shopConfigurationViewModel);
            foreach (var parameter in parameters)
            {
                // Matching is by exact, case-sensitive Name equality, and the first match wins.
                // The entity must be non-null and every parameter name must match one of its
                // fields, because both the list and the match are used directly.
                var foundField = entityParameterList.FirstOrDefault(x => x.Name == parameter.Name);
                parameter.Description = foundField.Description;
                parameter.UomText = foundField.UomText;
                if (parameter.UomText == "Currency")
                {
                    parameter.UomText = shopConfigurationViewModel.FormulaCurrency.ShortName;
                }
            }
        }

        /// <summary>
        /// Returns null for a null entity. Otherwise it returns one FunctionViewModel per field, in
        /// the order GetFields yields them. Name and Syntax are both the field name, Description
        /// comes from Display plus any binding suffix, and UomText is in the configured unit
        /// system. The FieldsList itself is named after entity.ToString().
        /// </summary>
        public static FieldsList GetFieldList(Entity entity, ShopConfigurationViewModel shopConfigurationViewModel)
        {
            if (entity == null) return null;
            var result = new FieldsList
            {
                Name = entity.ToString()
            };

            var fields = entity.GetFields();

            foreach (var info in fields)
            {
                // With inherit set to false, only attributes declared on the member itself are
                // read; a field without a Display attribute gets a null description.
                var attribute = info.GetCustomAttributes(typeof(DisplayAttribute), false).FirstOrDefault();
                var description = (attribute as DisplayAttribute)?.Description;
                var fabricationProcessBindingList = shopConfigurationViewModel.GetMatchingFabricationProcessBindingList(entity, info.Name);
                var calcAttribute = info.GetCustomAttributes(typeof(UomCalcAttribute), false).FirstOrDefault() as UomCalcAttribute;
                // The SI unit text is requested only when FormulaUnitSystem is SI. A field with no
                // UomCalcAttribute gets null units, which then pass the Currency check unchanged.
                string units = calcAttribute?.GetUomText(shopConfigurationViewModel.FormulaUnitSystem == FormulaUnitSystem.SI);

                if (units == "Currency")
                {
                    units = shopConfigurationViewModel.FormulaCurrency.ShortName;
                }

                // When the configuration has bindings for this entity and field, the description
                // gets a suffix listing each binding as Name=Number. For example, the description
                // "Weld type" with bindings A/1 and B/2 becomes "Weld type A=1, B=2, ". The Remove
                // then strips the final comma and space, and the period is appended, giving "Weld
                // type A=1, B=2.".
                if (fabricationProcessBindingList != null)
                {
                    // A null description gives an empty builder, so the text then begins with the
                    // space.
                    var sb = new StringBuilder(description);
                    sb.Append(" ");
                    foreach (var item in fabricationProcessBindingList)
                    {
                        sb.Append(item.Name);
                        sb.Append("=");
                        sb.Append(item.Number);
                        sb.Append(", ");
                    }
                    sb.Remove(sb.Length - 2, 2);
                    sb.Append(".");
                    description = sb.ToString();
                }

                result.Add(new FunctionViewModel()
                {
                    Name = info.Name,
                    Description = description,
                    Syntax = info.Name,
                    UomText = units
                });
            }

            return result;
        }
        
    }
    
}
