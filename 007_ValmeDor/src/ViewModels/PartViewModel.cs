/*
 * Holds one part row of a results grid: its name, dimensions, weights, costs, product form,
 * allowable stress and code material, raising change notifications through the base class's
 * OnPropertyChanged, RaisePropertyChanged, SetProp, SetInput and SetOutput. Many values come as a
 * user input and a calculated value, and read-only properties such as ProductForm and
 * AllowableStressOutput return the input when it is non-null, else the calculated one. When
 * IsUserDefined is true, FinishedDimensions, QuantityPerExchText and MaterialSpecText return their
 * own stored text and accept edits. Otherwise they are built from other properties and their
 * setters do nothing. While PropertyChangedSettings.AllowEvents is true, setting the product form
 * or a code material id looks up reference data, fills in the matching spec and reruns
 * ValidateCodeMaterial. MirrorInputProperties copies the input values to sibling parts found in
 * Parts by id.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Data;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// The constructor links this instance to its unit converters, and SetUomSystem extends the
    /// base conversion by also recording the chosen system locally.
    /// </summary>
    public class PartViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Holds the ids of other parts in Parts that receive this part's input values in
        /// MirrorInputProperties. MirrorPartIds exposes it without a setter, so the list object
        /// stays the same but its contents can change.
        /// </summary>
        List<string> _mirrorPartIds = new List<string>();
        double? _quotedMaterialCost;
        string _supplierName;
        /// <summary>
        /// Set to true only while SetUomSystem runs the base conversion, and reset to false
        /// afterwards; it is protected, so derived classes can read it.
        /// </summary>
        protected bool IsSettingUomSystem;
        string _materialSpecCalculated;
        protected string _codeMaterialSpecInput;
        string _productFormInput;
        string _productFormCalculated;
        double? _allowableStressInput;
        double? _allowableStressCalculated;
        int? _codeMaterialIdCalculated;
        int? _codeMaterialIdInput;
        string _includeInEstimateInput;
        string _materialSpec;
        double? _calculatedMaterialCost;
        string _materialSpecNotes;
        double? _finishedWeight;
        double? _roughtWeight;
        string _name;
        /// <summary>
        /// Starts as the US system. FinishedDimensions compares this field with UomRepository.US to
        /// choose which dimension string to return.
        /// </summary>
        UomSystem _uomSystem = UomRepository.US;
        string _userDefinedDimensions;
        string _quantityPerExchText;
        string _materialSpecText;
        double? _costMarkupPercentageHold;
        double? _costMarkupPercentageCalc;
        double? _deliveryWeeksInput;
        double? _deliveryWeeksCalc;
        double? _finishedWeightPerUnit;
        double? _roughWeightPerUnit;
        double? _quotedMaterialCostPerUnit;
        double? _finishedWeightSingle;
        double? _roughWeightSingle;
        bool _isUserCodeMaterialInvalid;
        double? _cO2e_Total;
        double? _cO2e_Factor;

        public List<MessageViewModel> MessageList { get; set; } = new List<MessageViewModel>();
        public int LineNumber { get; set; }
        public double? CO2e_Factor
        {
            get => _cO2e_Factor;
            set
            {
                SetProp(ref _cO2e_Factor, value);
            }
        }

        public double? CO2e_Total
        {
            get => _cO2e_Total;
            set
            {
                SetProp(ref _cO2e_Total, value);
            }
        }

        [JsonIgnore]
        public string Description
        {
            // Upper-cases the name and appends the dimensions after a colon when there are any:
            // Name "Tube" with dimensions "1 x 2" gives "TUBE: 1 x 2". A null Name with dimensions
            // gives ": 1 x 2", and a null Name without dimensions gives null.
            get
            {
                if (!string.IsNullOrEmpty(FinishedDimensions))
                {
                    return Name?.ToUpper() + ": " + FinishedDimensions;
                }
                else
                {
                    return Name?.ToUpper();
                }
            }
        }

        /// <summary>
        /// Serialized as "Dimensions", so the JSON holds whichever text the getter picks at the
        /// moment of writing: user text, US text or metric text.
        /// </summary>
        [Display(Name = "Finished Dimensions", Description = "The final dimensions of the part after fabrication.")]
        [JsonProperty(PropertyName = "Dimensions")]
        public string FinishedDimensions
        {
            // User-defined parts return the stored text whatever the unit system. Other parts
            // return the US string only when _uomSystem equals UomRepository.US, so any other
            // system yields the metric string.
            get
            {
                if (IsUserDefined)
                {
                    return _userDefinedDimensions;
                }
                if (_uomSystem == UomRepository.US)
                {
                    return UsFinishedDimensions;
                }
                else
                {
                    return MetricFinishedDimensions;
                }
            }
            // Only user-defined parts keep typed dimensions; for calculated parts the assignment
            // is dropped silently and the getter keeps reading the US or metric string.
            set
            {
                if (value == _userDefinedDimensions) return;
                if (!IsUserDefined) return;
                _userDefinedDimensions = value;
                OnPropertyChanged("FinishedDimensions");
            }
        }

        [Display(Name = "Name", Description = "The name of the component.")]
        public virtual string Name
        {
            get => _name;
            set
            {
                if (value == _name) return;
                _name = value;
                OnPropertyChanged();
                // Description is built from Name, so it is raised after the name itself to refresh
                // anything bound to it.
                OnPropertyChanged("Description");
            }
        }

        public string MaterialNameCalc { get; set; }

        [JsonProperty(PropertyName = "UsDimensions")]
        public string UsFinishedDimensions { get; set; }

        [JsonProperty(PropertyName = "MetricDimensions")]
        public string MetricFinishedDimensions { get; set; }

        public string MetricPurchasingDescription { get; set; }

        public string UsPurchasingDescription { get; set; }

        public bool IsCodePart { get; set; }
        
        public virtual int? QuantityPerExch { get; set; }

        [JsonProperty(PropertyName = "QuantityToPurchase")]
        public int? QuantityPerUnit { get; set; }

        public string MessageSeverity { get; set; }

        public string ProcurementForm { get; set; }

        [Length]
        public double? DatumStart { get; set; }

        [Length]
        public double? DatumEnd { get; set; }

        /// <summary>
        /// Stores in MessageSeverity the severity that GetMessageSeverityAndFormatMessages returns
        /// for the whole MessageList.
        /// </summary>
        public void SetupMessages()
        {
            //Order is important: needs to be after FormatMessages has been called for each part
            MessageSeverity = MessageViewModel.GetMessageSeverityAndFormatMessages(MessageList);
        }

        /// <summary>
        /// Used temporarily to convert between PartsReport and rest of script until old calling scripts are removed. 
        /// </summary>
        [JsonProperty(PropertyName = "DetailedQuantityPerExch")]
        public string DetailedQuantity { get; set; }

        [JsonIgnore]
        public string QuantityPerExchText
        {
            get
            {
                if (IsUserDefined)
                {
                    return _quantityPerExchText;
                }
                else
                {
                    // DetailedQuantity wins whenever it is non-null. Otherwise the integer is
                    // converted through the object overload, so a QuantityPerExch of 4 gives "4"
                    // and a null quantity gives an empty string.
                    return DetailedQuantity ?? Convert.ToString(QuantityPerExch);
                }
            }
            set
            {
                // As with FinishedDimensions, edited text is stored only for user-defined parts
                // and ignored for calculated ones.
                if (value == _quantityPerExchText) return;
                if (!IsUserDefined) return;
                _quantityPerExchText = value;
                OnPropertyChanged(isInput: true);
            }
        }

        public string MaterialSpecText
        {
            get
            {
                // For calculated parts the spec and notes are joined with one space, so spec "X"
                // and notes "Y" give "X Y". Null notes leave a trailing space: "X ".
                if (!IsUserDefined)
                {
                    return MaterialSpec + " " + MaterialSpecNotes;
                }
                else
                {
                    return _materialSpecText;
                }
            }
            set
            {
                if (value == _materialSpecText) return;
                if (!IsUserDefined) return;
                _materialSpecText = value;
                OnPropertyChanged(isInput: true);
            }
        }

        [Display(Name = "Material Notes", Description = "Additonal requirements for the material.")]
        public string MaterialSpecNotes
        {
            get => _materialSpecNotes;
            set
            {
                if (value == _materialSpecNotes) return;
                _materialSpecNotes = value;
                OnPropertyChanged(isInput: true);
            }
        }

        [Display(Name = "Material spec.", Description = "The material used to fabricate the the part.")]
        public virtual string MaterialSpec
        {
            get => _materialSpec;
            set
            {
                if (value == _materialSpec) return;
                _materialSpec = value;
                OnPropertyChanged(isInput: true);
                // MaterialSpecText is derived from MaterialSpec for calculated parts, so a second
                // notification keeps bindings on it current.
                OnPropertyChanged("MaterialSpecText");
            }
        }

        public string MaterialSpecCalculated
        {
            get => _materialSpecCalculated;
            set
            {
                if (value == _materialSpecCalculated) return;
                _materialSpecCalculated = value;
                OnPropertyChanged();
            }
        }

        public string Group { get; set; }

        [Display(Name = "Finished weight", Description = "The weight of the part after cutting, drilling, and machining times the quantity of parts in a shell or bay.")]
        [JsonProperty(PropertyName = "FinishedWeight")]
        public double? FinishedWeightPerExch
        {
            get => _finishedWeight;
            set
            {
                // Equals on a nullable double compares values, so assigning null over null, or an
                // equal number, raises no notification. The other nullable setters in this class
                // use the same check.
                if (value.Equals(_finishedWeight)) return;
                _finishedWeight = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Finished weight", Description = "The weight of the one item after cutting, drilling, and machining times.")]
        public double? FinishedWeightSingle
        {
            get => _finishedWeightSingle;
            // Single-item weights are assigned through the base class's SetInput, while the
            // per-unit weights below go through SetOutput.
            set => SetInput(ref _finishedWeightSingle, value);
        }

        [Display(Name = "Rough weight", Description = "The weight of one item before cutting, drilling, and machining times.")]
        public double? RoughWeightSingle
        {
            get => _roughWeightSingle;
            set => SetInput(ref _roughWeightSingle, value);
        }

        [Display(Name = "Finished weight", Description = "The weight of the part after cutting, drilling, and machining times the quantity of parts for all the shells and bays.")]
        public double? FinishedWeightPerUnit
        {
            get => _finishedWeightPerUnit;
            set => SetOutput(ref _finishedWeightPerUnit, value);
        }

        [Display(Name = "Rough weight", Description = "The weight of the part before cutting, drilling, and machining times the quantity of parts in a shell or bay.")]
        [JsonProperty(PropertyName = "RoughtWeight")]
        public double? RoughWeightPerExch
        {
            get => _roughtWeight;
            set
            {
                if (value.Equals(_roughtWeight)) return;
                _roughtWeight = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Rough weight", Description = "The weight of the part before cutting, drilling, and machining times the quantity of parts for all the shells and bays.")]
        public double? RoughWeightPerUnit
        {
            get => _roughWeightPerUnit;
            set => SetOutput(ref _roughWeightPerUnit, value);
        }

        public string Id { get; set; }

        public string SupplierName
        {
            get => _supplierName;
            set
            {
                if (value == _supplierName) return;
                _supplierName = value;
                OnPropertyChanged(isInput: true);
            }
        }

        public double? DeliveryWeeksCalc
        {
            get => _deliveryWeeksCalc;
            set
            {
                if (value.Equals(_deliveryWeeksCalc)) return;
                _deliveryWeeksCalc = value;
                OnPropertyChanged(isInput: true);
            }
        }

        /// <summary>
        /// One of the five inputs that MirrorInputProperties copies to sibling parts.
        /// </summary>
        public double? DeliveryWeeksInput
        {
            get => _deliveryWeeksInput;
            set
            {
                if (value.Equals(_deliveryWeeksInput)) return;
                _deliveryWeeksInput = value;
                OnPropertyChanged(isInput: true);
            }
        }

        [JsonProperty(PropertyName = "IncludeItemInput")]
        [Display(Name = "Include in estimate", Description = "Specifies if the part will be supplied by the heat exchanger fabricator.")]
        public string IncludeInEstimateInput
        {
            get => _includeInEstimateInput;
            // "Per Scope", null and the empty string are all stored as null, which makes
            // StrikeThruPartName fall back to IncludeInEstimateOutput. There is no equality check,
            // so every assignment raises a notification, even one that changes nothing.
            set
            {
                // Must set to null;
                _includeInEstimateInput = value == "Per Scope" || string.IsNullOrEmpty(value) ? null : value;
                OnPropertyChanged(isInput: true);
            }
        }

        //Don't use IsUserDefines because child results change this part's row
        [JsonIgnore]
        public bool StrikeThruPartName
        {
            // An explicit input decides: only the exact text "No" strikes the name, and any other
            // non-null text does not. With no input, the name is struck only when
            // IncludeInEstimateOutput is false.
            get
            {
                if (IncludeInEstimateInput != null)
                {
                    return IncludeInEstimateInput == "No";
                }
                else
                {
                    return !IncludeInEstimateOutput;
                }
            }
        }

        [JsonIgnore]
        public string IncludeEstimateCalculated
        {
            // Turns the boolean output into text; the default output of true reads "Yes".
            get => IncludeInEstimateOutput ? "Yes" : "No";
        }

        [Display(Name = "Include\nin\nestimate")]
        [JsonProperty(PropertyName = "IncludeItemOutput")]
        public bool IncludeInEstimateOutput { get; set; } = true;

        /// <summary>
        /// GroupID=>SortOrder
        /// Used to sort the parts at the global level
        /// </summary>
        public int GroupSortOrder
        {
            // Maps Group to a sort rank by exact, case-sensitive comparison: "Shell" gives 2 and
            // "Outlet Header" gives 4. "User Defined" gets -2, and any other name, including null,
            // gets -1, so in an ascending sort both come before every listed group.
            get
            {
                if (Group == "Bundle" || Group == "Internals")
                {
                    return 0;
                }
                else if (Group == "Channel" || Group == "Inlet Header" || Group == "Inlet / Outlet Header")
                {
                    return 1;
                }
                else if (Group == "Shell" || Group == "Return Header" || Group == "First Return Header")
                {
                    return 2;
                }
                else if (Group == "Second Return Header")
                {
                    return 3;
                }
                else if (Group == "Outlet Header")
                {
                    return 4;
                }
                else if (Group == "Miscellaneous")
                {
                    return 5;
                }
                else if (Group == "Structure")
                {
                    return 6;
                }
                else if (Group == "Ladders and Platforms")
                {
                    return 7;
                }
                else if (Group == "Hot Air Recirculation")
                {
                    return 8;
                }
                else if (Group == "Start-up Heater" || Group == "Heating Coil")
                {
                    return 9;
                }
                else if (Group == "Inlet Line")
                {
                    return 9;
                }
                else if (Group == "Outlet Line")
                {
                    return 10;
                }
                else if (Group == "Channel Inlet Line")
                {
                    return 11;
                }
                else if (Group == "Channel Outlet Line")
                {
                    return 12;
                }
                else if (Group == "Shell Inlet Line")
                {
                    return 13;
                }
                else if (Group == "Shell Outlet Line")
                {
                    return 14;
                }
                else if (Group == "User Defined")
                {
                    return -2;
                }
                else
                {
                    return -1;
                }
            }
        }

        [JsonProperty(PropertyName = "MaterialPrice")]
        public double? MaterialPricePerExch { get; set; }
            
        public double? MaterialPricePerUnit { get; set; }

        [ObsoleteAttribute]
        public double? QuotedMaterialCost
        {
            get => _quotedMaterialCost;
            set
            {
                if (value.Equals(_quotedMaterialCost)) return;
                _quotedMaterialCost = value;
                OnPropertyChanged(isInput: true);
            }
        }

        public double? QuotedMaterialCostPerUnit
        {
            get => _quotedMaterialCostPerUnit;
            set
            {
                if (value.Equals(_quotedMaterialCostPerUnit)) return;
                _quotedMaterialCostPerUnit = value;
                OnPropertyChanged(isInput: true);
            }
        }

        /// <summary>
        /// The sibling list that MirrorInputProperties searches by Id. It is not serialized, and
        /// when it is null no sibling is found, so nothing is mirrored.
        /// </summary>
        [JsonIgnore]
        internal BindingList<PartViewModel> Parts { get; set; }

        [Display(Name = "Estimated cost", Description = "The estimated price of the material for the part.")]
        public double? CalculatedMaterialCost
        {
            get => _calculatedMaterialCost;
            set
            {
                if (value.Equals(_calculatedMaterialCost)) return;
                _calculatedMaterialCost = value;
                // For user-defined parts the estimated cost is notified as an input, because the
                // user types it there; for calculated parts it is notified as a plain change.
                if (IsUserDefined)
                {
                    OnPropertyChanged(isInput: true);
                }
                else
                {
                    OnPropertyChanged();
                }
            }
        }

        public double? CalculatedMaterialCostPerUnit { get; set; }

        public double? CostMarkupPercentageHold
        {
            get => _costMarkupPercentageHold;
            set
            {
                if (value.Equals(_costMarkupPercentageHold)) return;
                _costMarkupPercentageHold = value;
                OnPropertyChanged(isInput: true);
            }
        }

        public double? CostMarkupPercentageCalc
        {
            get => _costMarkupPercentageCalc;
            set
            {
                if (value.Equals(_costMarkupPercentageCalc)) return;
                _costMarkupPercentageCalc = value;
                OnPropertyChanged();
            }
        }

        [Display(Name = "Product form", Description = "Specifies how the part is constructed.")]
        public string ProductForm
        {
            // Because the input setter turns "Unspecified" and empty text into null, choosing
            // either of those also makes this fall back to the calculated form.
            get => ProductFormInput ?? ProductFormCalculated;
        }

        [Display(Name = "Product form", Description = "Specifies how the part is constructed.")]
        public string ProductFormInput
        {
            get => _productFormInput;
            set
            {
                if (value == _productFormInput) return;

                // The equality check above compares the raw value, so assigning "Unspecified"
                // while the field already holds null still stores null, raises the notification
                // and reruns the lookups below.
                _productFormInput = value == "Unspecified" || value == string.Empty ? null : value;
                OnPropertyChanged(isInput: true);

                // With events off, only the value is stored; the calculated code material id and
                // the validation flag keep their earlier values.
                if (!PropertyChangedSettings.AllowEvents) return;

                // Looks for the active material set's entry whose Name equals MaterialNameCalc;
                // when none matches, null is passed to GetCodeMaterialID.
                var material = IocContainer.MaterialSetRepository.ActiveMaterialSet.Materials.FirstOrDefault(x => x.Name == MaterialNameCalc);

                // The form text is mapped to the ProductForm enum through DataMapper. The
                // resulting id goes through CodeMaterialIdCalculated, whose setter refreshes
                // MaterialSpecCalculated and validates only when the id changes. The explicit call
                // that follows makes validation run even when the id stays the same.
                CodeMaterialIdCalculated = CodePart.GetCodeMaterialID(DataMapping.DataMapper.GetEnumValue<ProductForm>(_productFormInput), material);

                ValidateCodeMaterial();
            }
        }

        public string ProductFormCalculated
        {
            get => _productFormCalculated;
            set
            {
                if (value == _productFormCalculated) return;
                _productFormCalculated = value;
                OnPropertyChanged();
            }
        }

        public int? CodeMaterialIdInput
        {
            get => _codeMaterialIdInput;
            set
            {
                // With events on, a non-null id that has no entry in RefData.CodeMaterialList is
                // rejected and nothing changes, while null skips the check and clears the input.
                // With events off, any id is stored without a lookup.
                if (value == CodeMaterialIdInput) return;

                if (PropertyChangedSettings.AllowEvents)
                {
                    if(value.HasValue == true)
                    {
                        var codeMaterial = RefData.CodeMaterialList.FirstOrDefault(x=> x.material_id == value);
                        if (codeMaterial == null) return;
                    }
                }

                _codeMaterialIdInput = value;
                OnPropertyChanged(isInput: true);

                if (!PropertyChangedSettings.AllowEvents) return;

                // Fills CodeMaterialSpecInput from the matching CodeMaterialListForDiv1 entry, or
                // sets it to null when there is no match, so the id and its spec text stay paired.
                CodeMaterialSpecInput = RefData.CodeMaterialListForDiv1.FirstOrDefault(x => x.material_id == _codeMaterialIdInput)?.MaterialSpec;
            }

        }

        public int? CodeMaterialIdCalculated
        {
            get => _codeMaterialIdCalculated;
            set
            {
                if (value == _codeMaterialIdCalculated) return;
                _codeMaterialIdCalculated = value;
                OnPropertyChanged();

                if (!PropertyChangedSettings.AllowEvents) return;

                // Keeps MaterialSpecCalculated in step with the id; it becomes null when the id
                // has no entry in CodeMaterialListForDiv1. The validation that follows then
                // rechecks the input against the new calculated id.
                MaterialSpecCalculated = RefData.CodeMaterialListForDiv1.FirstOrDefault(x => x.material_id == _codeMaterialIdCalculated)?.MaterialSpec;
                ValidateCodeMaterial();
            }
        }

        [Temp]
        public double? DesignTemp { get; set; }

        [Display(Name = "Code line item", Description = "The line item in ASME Section II, and is used to calculate the allowable stress.")]
        public string CodeMaterialSpecInput
        {
            get => _codeMaterialSpecInput;
            set
            {
                if (value == _codeMaterialSpecInput) return;
                _codeMaterialSpecInput = value;
                OnPropertyChanged(isInput: true);
            }
        }

        [Display(Name = "Allowable stress", Description = "The allowable stress at the design temperature.")]
        [Stress]
        public double? AllowableStressInput
        {
            // One of the inputs mirrored to sibling parts. When it is non-null it overrides the
            // calculated stress in AllowableStressOutput.
            get => _allowableStressInput;
            set
            {
                if (value.Equals(_allowableStressInput)) return;
                _allowableStressInput = value;
                OnPropertyChanged(isInput: true);
            }
        }

        [Stress]
        public double? AllowableStressCalculated
        {
            get => _allowableStressCalculated;
            set
            {
                if (value.Equals(_allowableStressCalculated)) return;
                _allowableStressCalculated = value;
                OnPropertyChanged();
            }
        }

        public double? AllowableStressOutput
        {
            get
            {
                // A non-null input wins even when it is 0; the calculated stress is used only when
                // no input exists.
                if (AllowableStressInput != null)
                {
                    return AllowableStressInput;
                }
                else
                {
                    return AllowableStressCalculated;
                }
            }
        }

        public List<string> MirrorPartIds
        {
            get => _mirrorPartIds;
        }

        public bool IsAllowedToHaveChildNozzles { get; set; } = false;

        internal UomSystem UomSystem
        {
            get => _uomSystem;
            set
            {
                // Changing the system changes which dimension string FinishedDimensions, and so
                // Description, returns, which is why Description is raised.
                if (value.Equals(_uomSystem)) return;
                _uomSystem = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// Used in the 'User Defined' resutlts set
        /// </summary>
        public bool IsUserDefined { get; set; } = false;

        /// <summary>
        /// Written by ValidateCodeMaterial; true means the user's code material differs from the
        /// calculated one.
        /// </summary>
        public bool IsUserCodeMaterialInvalid
        {
            get => _isUserCodeMaterialInvalid;
            set => SetProp(ref _isUserCodeMaterialInvalid, value);
        }

        public string ParentNozzleId { get; set; }

        /// <summary>
        /// THe code material needs to match to the P_Number and group number 
        /// If the user defined a diffent material than the calculated, then we display a warning to the consumer
        /// </summary>
        public void ValidateCodeMaterial()
        {
            // With either id missing there is nothing to compare, so the warning flag is cleared.
            if (CodeMaterialIdInput == null || CodeMaterialIdCalculated == null)
            {
                IsUserCodeMaterialInvalid = false;
                return;
            }

            var input = RefData.CodeMaterialListForDiv1.FirstOrDefault(x => x.material_id == CodeMaterialIdInput);
            var calculated = RefData.CodeMaterialListForDiv1.FirstOrDefault(x => x.material_id == CodeMaterialIdCalculated);

            // Only P_No values are compared, so two different ids with the same P_No pass. An id
            // without an entry in CodeMaterialListForDiv1 gives null on its side: one missing
            // entry against a found one is flagged, while two missing entries compare equal and
            // pass.
            IsUserCodeMaterialInvalid = input?.P_No != calculated?.P_No;
        }

        /// <summary>
        /// Copies the five input values to each listed sibling through that sibling's setters. The
        /// sibling's own logic therefore runs as well, such as the product form and code material
        /// lookups.
        /// </summary>
        internal virtual void MirrorInputProperties()
        {
            foreach (var id in MirrorPartIds)
            {
                var part = Parts?.FirstOrDefault(x => x.Id == id);

                if (part == null) return;

                part.AllowableStressInput = AllowableStressInput;
                // The id is set before CodeMaterialSpecInput, so the spec copied on the next line
                // replaces whatever spec the target's id setter looked up.
                part.CodeMaterialIdInput = CodeMaterialIdInput;
                part.ProductFormInput = ProductFormInput;
                part.CodeMaterialSpecInput = CodeMaterialSpecInput;
                part.DeliveryWeeksInput = DeliveryWeeksInput;
            }
        }



        /// <summary>
        /// Links the four weight properties, by name, to the WeightPerUnit unit group; nameof keeps
        /// the names correct if the properties are renamed. It is not serialized.
        /// </summary>
        [JsonIgnore]
        public UomController WeightUom { get; } = new UomController(UomGroup.WeightPerUnit, nameof(FinishedWeightPerExch), nameof(RoughWeightPerExch), nameof(RoughWeightPerUnit), nameof(FinishedWeightPerUnit));

        /// <summary>
        /// Links the six price and cost properties, by name, to the CostUsd unit group; it is not
        /// serialized either.
        /// </summary>
        [JsonIgnore]
        public UomController CurrencyUom { get; } = new UomController(UomGroup.CostUsd, nameof(MaterialPricePerExch), nameof(MaterialPricePerUnit),
                nameof(QuotedMaterialCost), nameof(QuotedMaterialCostPerUnit), nameof(CalculatedMaterialCost), nameof(CalculatedMaterialCostPerUnit));



        public PartViewModel()
        {
            // Property initializers run before the constructor body, so both controllers above
            // already exist when they are linked to this instance.
            LinkUomConverersToThis();
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            IsSettingUomSystem = true;
            // The local system is updated before the base conversion runs, so FinishedDimensions
            // and Description already read the new system while values are being converted.
            UomSystem = args.UomSystem;
            base.SetUomSystem(args);
            IsSettingUomSystem = false;
        }
    }
}
