/*
 * Holds the current unit for one unit group and keeps the numeric properties of linked objects in
 * step when that unit changes. Constructors start from the group's first entry in
 * UomRepository.US_Units. SetUomSystem looks up the group's unit for a new system and currency,
 * and SwitchUom can rewrite each linked property by reflection through ConvertValue before it
 * stores the new unit and raises PropertyChanged. DropDownItems turns suggested values given in
 * the group's US unit into the current unit; pipe sizes go through PipeStandardConverter instead.
 */
using ValmeDor.Calc.PipingParts;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ValmeDor.Units
{
    public class UomController : INotifyPropertyChanged
    {
        private UnitOfMeasure _unitOfMeasure;
        /// <summary>
        /// Holds suggested values in the group's US unit, copied at construction. It stays null
        /// when no list is given.
        /// </summary>
        private readonly List<double> _usUnitsDropDownItems;

        public UnitOfMeasure UnitOfMeasure
        {
            get => _unitOfMeasure;
            private set
            {
                // Because equality only checks currency and display text, a unit that differs just
                // in A or B is not stored and raises no event.
                if (_unitOfMeasure == value) return;
                _unitOfMeasure = value;
                OnPropertyChanged();
            }
        }
        public IEnumerable<object> LinkedObjects { get; set; }
        public IEnumerable<string> LinkedPropertyNames { get; set; } = new string[] { };

        public UomController(UomGroup uomGroup, params string[] linkedPropertyNames)
        {
            // First throws InvalidOperationException when US_Units has no unit for the group.
            UnitOfMeasure = UomRepository.US_Units.First(x => x.UomGroup == uomGroup);
            LinkedPropertyNames = linkedPropertyNames;
        }
        public UomController(UomGroup uomGroup)
        {
            UnitOfMeasure = UomRepository.US_Units.First(x => x.UomGroup == uomGroup);
        }
        public void Reset(UomGroup uomGroup)
        {
            UnitOfMeasure = UomRepository.US_Units.First(x => x.UomGroup == uomGroup);
        }

        public UomController(string linkedPropertyName, UomGroup uomGroup, List<double> usUnitsDropDownItems = null)
        {
            if (usUnitsDropDownItems != null)
                _usUnitsDropDownItems = usUnitsDropDownItems.ToList();
            UnitOfMeasure = UomRepository.US_Units.First(x => x.UomGroup == uomGroup);
            LinkedPropertyNames = new[] { linkedPropertyName };
        }
        public UomController(UomGroup uomGroup, string[] linkedPropertyNames, List<double> usUnitsDropDownItems)
        {
            _usUnitsDropDownItems = usUnitsDropDownItems.ToList();
            UnitOfMeasure = UomRepository.US_Units.First(x => x.UomGroup == uomGroup);
            LinkedPropertyNames = linkedPropertyNames;
        }
        public UomController(UomGroup uomGroup, string linkedPropertyName1, string linkedPropertyName2, List<double> ddl)
            : this(uomGroup, new[] { linkedPropertyName1, linkedPropertyName2 }, ddl)
        {
        }
        /// <summary>
        /// Leaves the unit at the struct default, with null display text, currency and systems
        /// list, until Reset or SwitchUom sets one.
        /// </summary>
        public UomController() { }

        public override string ToString()
        {
            return UnitOfMeasure.ToString();
        }
        public double? ConvertValue(double value, UnitOfMeasure newUom)
        {
            if (newUom == UnitOfMeasure)
            {
                return value;
            }
            // Pipe sizes are not linear, so the value is mapped to the standard named by the
            // target's display text.
            if (newUom.UomGroup == UomGroup.PipeSize)
            {
                return PipeStandardConverter.Convert(value, newUom.DisplayText);
            }
            // For example, with a current A=1 and B=0 and a target A=2 and B=10, the value 30
            // gives (30 + 0 - 10) / 2 = 10.
            var res = (value * UnitOfMeasure.A + UnitOfMeasure.B - newUom.B) / newUom.A;
            //currency conversion
            if (UnitOfMeasure.Currency != null && newUom.Currency != null)
            {
                // The value is rescaled through the USD rates only when both currencies are set
                // and their short names differ: going from rate 1 to rate 0.9 turns 100 into 90.
                if (UnitOfMeasure.Currency.ShortName != newUom.Currency.ShortName)
                {
                    res = res * newUom.Currency.ConvRateFromUSD / UnitOfMeasure.Currency.ConvRateFromUSD;
                }
            }

            return res;
        }
        public List<double> DropDownItems()
        {
            if (UnitOfMeasure.UomGroup == UomGroup.PipeSize)
            {
                return PipeStandardConverter.StandardPipeSizes(UnitOfMeasure.DisplayText == "NPS");
            }
            // The stored items are in this reference unit. First throws if UomList has no US unit
            // for the group.
            var usUomG = UomRepository.UomList.First(x => x.UomSystemList.Contains(UomRepository.US) && x.UomGroup == UnitOfMeasure.UomGroup);
            if (usUomG == UnitOfMeasure)
            {
                // Returns the stored list itself, not a copy, so callers share it; this is null
                // when no list was given.
                return _usUnitsDropDownItems;
            }
            if (_usUnitsDropDownItems == null)
            {
                return null;
            }
            var tmp = new List<double>();
            foreach (var item in _usUnitsDropDownItems)
            {
                // Uses the same linear mapping as ConvertValue, from the US unit to the current
                // one but with no currency step, then rounds to three decimals, so 2.54321 becomes
                // 2.543.
                var convVal =  (item * usUomG.A + usUomG.B - UnitOfMeasure.B) / UnitOfMeasure.A;
                tmp.Add(Math.Round(convVal, 3));
            }
            return tmp;
        }
        public void SetUomSystem(UnitConversionArgs args)
        {
            var newUom = UomRepository.GetUnitOfMeasure(UnitOfMeasure.UomGroup,args.UomSystem, args.Currency);
            // An equal unit means nothing needs converting, so linked values are left untouched.
            if (newUom == UnitOfMeasure)
            {
                return;
            }
            SwitchUom(newUom, args.ConvertValues);
        }
        public void SwitchUom(UnitOfMeasure newUom, bool convertValues)
        {
            if (convertValues )
            {
                foreach (var item in LinkedObjects)
                {
                    foreach (var lpn in LinkedPropertyNames)
                    {
                        if (lpn == null) continue;
                        // A missing property or a null value is skipped; the cast works only for
                        // double or double? properties.
                        var property = item.GetType().GetProperty(lpn);
                        var value = (double?)property?.GetValue(item, null);
                        if (value.HasValue)
                        {
                            var val = value.Value;
                            var convertVal = ConvertValue(val, newUom);
                            property.SetValue(item, convertVal);
                        }
                    }
                }
            }
            // ConvertValue uses the current unit as its source, so the unit may only be replaced
            // after every linked value has been converted.
            UnitOfMeasure = newUom;
        }
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // A global switch can mute every controller's notifications.
            if (!PropertyChangedSettings.AllowEvents) return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
