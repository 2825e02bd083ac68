/*
 * Models replacing a shell-and-tube part: purchase price input and output, an installation cost, a
 * part name that starts as "Bundle", a repeat flag with a period starting at 1 and a quantity, and
 * a part-count output. All three money properties share one EnergyCost controller, so SummaryText
 * prints that same unit twice. PartCountOutput is a bare auto-property with no notification, while
 * the other properties notify only on a real change.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public sealed class ReplaceShellTubePartEventViewModel : OperatingEventViewModelBase
    {
        private double? _partPurchasePriceInput;
        private double? _partPurchasePriceOutput;
        private double? _installationCost;
        private double? _eventQuantity;
        private bool _repeatEvent;
        private string _partName = "Bundle";
        private double _eventPeriod = 1;

        public ReplaceShellTubePartEventViewModel()
        {
            Name = "Replace part";
            LinkUomConverersToThis();
        }

        #region Properties
        public double? PartPurchasePriceInput
        {
            get => _partPurchasePriceInput;
            set
            {
                if (value.Equals(_partPurchasePriceInput))
                    return;

                _partPurchasePriceInput = value;
                OnPropertyChanged(true);
            }
        }

        public double? PartPurchasePriceOutput
        {
            get => _partPurchasePriceOutput;
            set
            {
                if (value.Equals(_partPurchasePriceOutput))
                    return;

                _partPurchasePriceOutput = value;
                OnPropertyChanged();
            }
        }

        public double? InstallationCost
        {
            get => _installationCost;
            set
            {
                if (value.Equals(_installationCost))
                    return;

                _installationCost = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Three properties share this controller, listed output first, then input, then
        /// installation cost.
        /// </summary>
        [JsonIgnore]
        public UomController CurrencyUom { get; } =
            new(UomGroup.EnergyCost, nameof(PartPurchasePriceOutput), nameof(PartPurchasePriceInput),
                nameof(InstallationCost));

        public string PartName
        {
            get => _partName;
            set
            {
                if (value == _partName)
                    return;

                _partName = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Required by annotation and starts at 1; RepeatEvent, not this value, decides whether
        /// EventQuantity appears in the summary.
        /// </summary>
        [Required]
        public double EventPeriod
        {
            get => _eventPeriod;
            set
            {
                if (value.Equals(_eventPeriod))
                    return;

                _eventPeriod = value;
                OnPropertyChanged(true);
            }
        }

        /// <summary>
        /// Set from outside with no change notification; it drives the plural form of the summary
        /// prefix.
        /// </summary>
        public double? PartCountOutput { get; set; }

        public double? EventQuantity
        {
            get => _eventQuantity;
            set
            {
                if (value.Equals(_eventQuantity))
                    return;

                _eventQuantity = value;
                OnPropertyChanged();
            }
        }

        public bool RepeatEvent
        {
            get => _repeatEvent;
            set
            {
                if (value == _repeatEvent)
                    return;

                _repeatEvent = value;
                OnPropertyChanged(true);
            }
        }
        #endregion

        /// <summary>
        /// A null PartCountOutput compares false against 1, so the bare PartName is used, or empty
        /// text if that is null; with 3 and "Bundle" the prefix is "Replace (3) Bundles: ". The
        /// price uses "#,###", so 12500.4 prints as "12,500" and a null price prints nothing. A
        /// null installation cost prints as 0.
        /// </summary>
        public override string SummaryText =>
            $"Replace {(PartCountOutput > 1 ? $"({PartCountOutput}) {PartName}s" : PartName ?? "")}: " +
            $"{PartPurchasePriceOutput?.ToString("#,###")} {CurrencyUom}" +
            $" purchase price with {InstallationCost ?? 0} {CurrencyUom} installation cost" +
            (RepeatEvent ? $", and repeating {EventQuantity} times." : ".");
    }
}
