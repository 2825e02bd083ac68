/*
 * Adds unit-of-measure support to a view model: eight UomController properties, one per quantity
 * kind, are mapped from attribute types, and a property tagged with one of those attributes is
 * formatted through the matching controller. The constructor builds UomMap and then links every
 * controller found by reflection back to this instance. That reflection pass is cached per runtime
 * type under one lock, and the resulting controller array is built once per instance. UomV, GetRow
 * and GetSymbolRow turn property names into display rows, and SetUomSystem pushes one unit system
 * to all controllers.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ValmeDor.ViewModels
{
    public abstract class MeasurableViewModel : InputViewModel
    {
        // naming convention replacement
        private static Dictionary<string, string> PropertyMap = new Dictionary<string, string>();

        // ** UOM **************************************************************

        // Exposing UomControllers
        private static readonly object _uomReflectionCacheLock = new object();
        /// <summary>
        /// Per-runtime-type reflection caches, read and filled only inside _uomReflectionCacheLock,
        /// so each type's properties are scanned once and shared by every instance.
        /// </summary>
        private static readonly Dictionary<Type, PropertyInfo[]> _allPropertiesCache = new Dictionary<Type, PropertyInfo[]>();
        private static readonly Dictionary<Type, PropertyInfo[]> _uomControllerPropertiesCache = new Dictionary<Type, PropertyInfo[]>();
        private static readonly Dictionary<Type, Dictionary<Type, string[]>> _linkedPropertyNamesByTypeAndAttributeCache = new Dictionary<Type, Dictionary<Type, string[]>>();

        [JsonIgnore]
        public bool IsUSUnits { get; private set; }

        /// <summary>
        /// Maps an attribute type to the controller that converts properties carrying it; lookups
        /// match the attribute's exact type, not subclasses.
        /// </summary>
        protected Dictionary<Type, UomController> UomMap;

        [JsonIgnore]
        public UomController StressU { get; } = new UomController(UomGroup.Stress);

        [JsonIgnore]
        public UomController PressureU { get; } = new UomController(UomGroup.Pressure);

        [JsonIgnore]
        public UomController LengthU { get; } = new UomController(UomGroup.Length);

        [JsonIgnore]
        public UomController TempU { get; } = new UomController(UomGroup.Temperature);

        [JsonIgnore]
        public UomController AreaU { get; } = new UomController(UomGroup.Area);

        [JsonIgnore]
        public UomController ForceU { get; } = new UomController(UomGroup.Force);

        [JsonIgnore]
        public UomController MomentU { get; } = new UomController(UomGroup.Moment);

        [JsonIgnore]
        public UomController WeightU { get; } = new UomController(UomGroup.Weight);

        /// <summary>
        /// Marks word boundaries: inside an acronym before a capitalised word, before any capital
        /// not preceded by one, and between a letter and a non-letter; e.g. MAWPValue becomes MAWP
        /// Value and OD2Value becomes OD 2 Value.
        /// </summary>
        private static readonly Regex NamingConventionRegex = new Regex(@"
    (?<=[A-Z])(?=[A-Z][a-z]) |
    (?<=[^A-Z])(?=[A-Z]) |
    (?<=[A-Za-z])(?=[^A-Za-z])", RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled);

        private UomController[] _unitOfMeasureConverterArray;

        protected UomController[] UnitOfMeasureConverterArray
        {
            get
            {
                // Built lazily on first access, which happens in the constructor through
                // LinkUomConverersToThis; controllers that a derived class assigns only in its
                // constructor body are still null then and stay out of the cached array.
                if (_unitOfMeasureConverterArray == null)
                {
                    var runtimeType = GetType();
                    var props = GetCachedProperties(runtimeType);
                    var uomProps = GetCachedUomControllerProperties(runtimeType, props);
                    var uomControllers = new List<UomController>(uomProps.Length);

                    for (int i = 0; i < uomProps.Length; i++)
                    {
                        var obj = uomProps[i].GetValue(this) as UomController;
                        if (obj != null)
                        {
                            uomControllers.Add(obj);
                        }
                    }

                    _unitOfMeasureConverterArray = uomControllers.ToArray();

                    // Each mapped controller also gets the names of this type's properties tagged
                    // with its attribute; the list is a fresh copy, so changing it does not touch
                    // the shared cache.
                    if (UomMap != null)
                    {
                        foreach (var kvp in UomMap)
                        {
                            if (kvp.Value != null)
                            {
                                var linkedNames = GetCachedLinkedPropertyNames(runtimeType, props, kvp.Key);
                                kvp.Value.LinkedPropertyNames = new List<string>(linkedNames);
                            }
                        }
                    }
                }

                return _unitOfMeasureConverterArray;
            }
        }

        /// <summary>
        /// Caches public and non-public instance properties of the runtime type; the array is
        /// handed out as is, so callers must not modify it.
        /// </summary>
        private static PropertyInfo[] GetCachedProperties(Type runtimeType)
        {
            lock (_uomReflectionCacheLock)
            {
                PropertyInfo[] props;
                if (_allPropertiesCache.TryGetValue(runtimeType, out props))
                {
                    return props;
                }

                props = runtimeType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                _allPropertiesCache[runtimeType] = props;
                return props;
            }
        }

        /// <summary>
        /// Keeps properties whose declared type is UomController or derives from it; the first call
        /// for a type decides the result for all later instances.
        /// </summary>
        private static PropertyInfo[] GetCachedUomControllerProperties(Type runtimeType, PropertyInfo[] props)
        {
            lock (_uomReflectionCacheLock)
            {
                PropertyInfo[] uomProps;
                if (_uomControllerPropertiesCache.TryGetValue(runtimeType, out uomProps))
                {
                    return uomProps;
                }

                uomProps = props.Where(x => typeof(UomController).IsAssignableFrom(x.PropertyType)).ToArray();
                _uomControllerPropertiesCache[runtimeType] = uomProps;
                return uomProps;
            }
        }

        /// <summary>
        /// Two-level cache keyed by runtime type and then attribute type, yielding the names of
        /// properties that carry that attribute, e.g. all LengthAttribute properties for LengthU.
        /// </summary>
        private static string[] GetCachedLinkedPropertyNames(Type runtimeType, PropertyInfo[] props, Type attributeType)
        {
            lock (_uomReflectionCacheLock)
            {
                Dictionary<Type, string[]> byAttribute;
                if (!_linkedPropertyNamesByTypeAndAttributeCache.TryGetValue(runtimeType, out byAttribute))
                {
                    byAttribute = new Dictionary<Type, string[]>();
                    _linkedPropertyNamesByTypeAndAttributeCache[runtimeType] = byAttribute;
                }

                string[] cached;
                if (byAttribute.TryGetValue(attributeType, out cached))
                {
                    return cached;
                }

                cached = props.Where(p => Attribute.IsDefined(p, attributeType)).Select(p => p.Name).ToArray();
                byAttribute[attributeType] = cached;
                return cached;
            }
        }

        // interacts with grid control to display properties and uom for MeasurableBinding
        //
        // Entries: An entry has the following values:
        //    [0] Display Name       (required)
        //    [1] Uom Symbol         (required)
        //    [2] Converted Value    (required)

        public string[] GetRow(string propertyName, string symbol = null, string displayName = null)
        {
            // Row layout is display name, unit symbol, converted value; without displayName, a
            // name like DesignPressure becomes Design pressure.
            return new string[] { displayName ?? ToLowercaseNamingConvention(propertyName), symbol, UomV(propertyName) };
        }

        public string[] GetSymbolRow(string propertyName, string displayName)
        {
            // Here the property name itself fills the symbol column.
            return new string[] { displayName, propertyName, UomV(propertyName) };
        }


        // returns a string representation of the converted value 
        public string UomV(string propertyName)
        {
            // Only public properties are found, since no binding flags are given; an unknown name
            // is returned as the text itself.
            PropertyInfo propertyInfo = GetType().GetProperty(propertyName);

            if (propertyInfo == null)
            {
                return propertyName;
            }

            object obj = propertyInfo.GetValue(this);

            if (obj is string)
            {
                return (string)obj;
            }

            if (obj is int?)
            {
                if (obj == null)
                {
                    return null;
                }

                return obj.ToString();
            }


            // A null value, or one that is not a double, continues as a null dValue.
            var dValue = obj as double?;

            var attributes = propertyInfo.GetCustomAttributes();

            foreach (var a in attributes)
            {
                UomController uomController;
                // The first attribute whose exact type is a UomMap key picks the controller;
                // properties with no such attribute fall through to the controller-free S
                // overload.
                if (UomMap.TryGetValue(a.GetType(), out uomController))
                {
                    return dValue.S(uomController);
                }
            }

            return dValue.S();
        }

        private string ToLowercaseNamingConvention(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }
            // The cache key includes the runtime type name, so the same property name is cached
            // separately for each type.
            var cacheKey = GetType().FullName + "." + s;
            string cached;
            if (PropertyMap.TryGetValue(cacheKey, out cached))
            {
                return cached;
            }

            s = NamingConventionRegex.Replace(s, " ");

            // lower case second letter onwards e.g. 'HOLD up' to 'Hold up' and capitalising first letter e.g. 'hold up' to 'Hold up'
            if (s.Length > 1)
            {
                // After spacing, only the first character stays upper case; e.g. MAWP Value
                // becomes Mawp value, and a single letter x becomes X.
                s = char.ToUpperInvariant(s[0]) + s.Substring(1).ToLowerInvariant();
            }
            else
            {
                s = s.ToUpperInvariant();
            }

            PropertyMap[cacheKey] = s;
            return s;
        }

        // sets the uom system for all uom converters in the model to the same uom system
        public virtual void SetUomSystem(UnitConversionArgs args)
        {
            // Applies the system to every controller in the array, then records whether it equals
            // UomRepository.US.
            foreach (var uom in UnitOfMeasureConverterArray)
            {
                uom.SetUomSystem(args);
            }

            IsUSUnits = args.UomSystem == UomRepository.US;
        }

        // Links uom converters in the model to this
        protected virtual void LinkUomConverersToThis()
        {
            foreach (var uom in UnitOfMeasureConverterArray)
            {
                // Replaces any existing links with a single-element array holding this instance.
                uom.LinkedObjects = new MeasurableViewModel[] { this };
            }
        }

        public MeasurableViewModel()
        {
            // UomMap must be assigned before the linking call below, because building the
            // controller array reads it to hand out linked property names.
            UomMap = new Dictionary<Type, UomController>
            {
                { typeof(StressAttribute), StressU },
                { typeof(PressAttribute), PressureU },
                { typeof(LengthAttribute), LengthU },
                { typeof(TempAttribute), TempU },
                { typeof(AreaAttribute), AreaU },
                { typeof(ForceAttribute), ForceU },
                { typeof(MomentAttribute), MomentU },
                { typeof(WeightAttribute), WeightU }
            };

            // Virtual call from the constructor: an override runs before the derived class's
            // constructor body.
            LinkUomConverersToThis();
        }
    }
}
