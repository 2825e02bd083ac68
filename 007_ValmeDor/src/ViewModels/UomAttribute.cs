/*
 * Tags a property with a UomGroup and turns that group into a unit label for a given unit system
 * and currency.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace ValmeDor.ViewModels
{
    [AttributeUsage(AttributeTargets.Property)]
    public class UomAttribute : Attribute
    {
        public UomGroup UomGroup { get; }

        public string GetUomString(UomSystem uomSystem, Currency currency)
        {
            // The label is the ToString of the repository's unit for the group, system and
            // currency, so the same group can give different labels under different systems or
            // currencies.
            return UomRepository.GetUnitOfMeasure(UomGroup, uomSystem, currency).ToString();
        }

        public UomAttribute(UomGroup uomGroup)
        {
            UomGroup = uomGroup;
        }
    }
}
