using ValmeDor.Units;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Operating pressures and temperatures
    /// </summary>
    public class FixedTubesheetOperatingConditionViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Gets or sets the operative pressure of the shellside fluid
        /// </summary>
        [Display(Name = "Minimum shellside pressure (Pso,min)", Description = "Minimum shellside operating pressure.  Specify negative values for vacuum pressures.  Values greater than zero have no impact to the code calculations.")]
        public double? P_so_min
        {
            // Values above zero are described as having no effect on the code calculations; a
            // negative value gives a vacuum.
            get => _p_so_min;
            set => SetInput(ref _p_so_min, value);
        }

        /// <summary>
        /// Gets or sets the operative pressure of the shellside fluid
        /// </summary>
        [Display(Name = "Maximum shellside pressure (Pso,max)", Description = "Maximum shellside operating pressure.")]
        public double? P_so_max
        {
            get => _p_so_max;
            set => SetInput(ref _p_so_max, value);
        }

        /// <summary>
        /// Gets or sets the operative pressure of the tubeside fluid
        /// </summary>
        [Display(Name = "Minimum tubeside pressure (Pto,min)", Description = "Minimum tubeside operating pressure.  Specify negative values for vacuum pressures.  Value greater than zero have no impact to the code calculations.")]
        public double? P_to_min
        {
            // Same rule as P_so_min: negative means vacuum and positive values have no effect.
            get => _p_to_min;
            set => SetInput(ref _p_to_min, value);
        }

        /// <summary>
        /// Gets or sets the operative pressure of the tubeside fluid
        /// </summary>
        [Display(Name = "Maximum tubeside pressure (Pto,max)", Description = "Maximum tubeside operating pressure.")]
        public double? P_to_max
        {
            get => _p_to_max;
            set => SetInput(ref _p_to_max, value);
        }

        /// <summary>
        /// Gets or sets the tube mean metal temperature
        /// </summary>
        [Display(Name = "Tube mean metal temperature (Ttm)", Description = "Tube mean metal temperature along tube axial length.")]
        public double? Tt_m
        {
            // Mean metal temperatures along the length, held apart from the design temperatures
            // used for allowable stresses.
            get => _tt_m;
            set => SetInput(ref _tt_m, value);
        }

        /// <summary>
        /// Gets or sets the shell mean metal temperature
        /// </summary>
        [Display(Name = "Shell mean metal temperature (Tsm)", Description = "Shell mean metal temperature along shell axial length.")]
        public double? Ts_m
        {
            get => _ts_m;
            set => SetInput(ref _ts_m, value);
        }

        /// <summary>
        /// Gets or sets the tubesheet design temperature
        /// </summary>
        [Display(Name = "Tubesheet design metal temperature (T)", Description = "The temperature that is used to calculate the tubesheet allowable stress.")]
        public double? T
        {
            // Design temperatures set the allowable stress of each part: tubesheet, channel, tube
            // and shell.
            get => _t;
            set => SetInput(ref _t, value);
        }

        /// <summary>
        /// Gets or sets the channel design temperature
        /// </summary>
        [Display(Name = "Channel design metal temperature (Tc)", Description = "The temperature that is used to calculate the channel allowable stress.")]
        public double? Tc
        {
            get => _tc;
            set => SetInput(ref _tc, value);
        }

        /// <summary>
        /// Gets or sets the tube design temperature
        /// </summary>
        [Display(Name = "Tube design metal temperature (Tt)", Description = "The temperature that is used to calculate the tube allowable stress.")]
        public double? Tt
        {
            get => _tt;
            set => SetInput(ref _tt, value);
        }

        /// <summary>
        /// Gets or sets the shell design temperature
        /// </summary>
        [Display(Name = "Shell design metal temperature (Ts)", Description = "The temperature that is used to calculate the shell allowable stress.")]
        public double? Ts
        {
            get => _ts;
            set => SetInput(ref _ts, value);
        }

        /// <summary>
        /// Plain auto-property; it raises no change notification and is not in any unit controller.
        /// </summary>
        public int? XsShellInSeries { get; set; }


        /// <summary>
        /// Gets or sets an optional name for the design case
        /// </summary>
        [Display(Name = "Name", Description = "The name of the operating case.")]
        public string Name
        {
            get => _name;
            set => SetInput(ref _name, value);
        }

        /// <summary>
        /// A flag for the design case to be used in the exchanger design
        /// </summary>
        [Display(Name = "Enabled", Description = "Specifies if the operating case will be used for design.")]
        public bool IsEnabled
        {
            get => _isEnabled;
            // A disabled case stays in the list, but the flag says it is not used for design.
            set => SetInput(ref _isEnabled, value);
        }

        /// <summary>
        /// The four design temperatures and two mean metal temperatures are converted together.
        /// </summary>
        [JsonIgnore]
        public UomController TempUom { get; } = new UomController(UomGroup.Temperature,
            nameof(T),
            nameof(Tc),
            nameof(Tt),
            nameof(Ts),
            nameof(Tt_m),
            nameof(Ts_m));

        [JsonIgnore]
        public UomController PressureUom { get; } = new UomController(UomGroup.Pressure,
            nameof(P_so_min),
            nameof(P_so_max),
            nameof(P_to_min),
            nameof(P_to_max));

        public FixedTubesheetOperatingConditionViewModel()
        {
            // Every unit controller here must be linked to this instance before conversion, so
            // both are linked in one loop.
            foreach (var controller in UnitOfMeasureConverterArray)
            {
                controller.LinkedObjects = new[] { this };
            }
        }

        private string _name;

        private bool _isEnabled;

        private double? _p_so_min;

        private double? _p_so_max;

        private double? _p_to_min;

        private double? _p_to_max;

        private double? _tt_m;

        private double? _ts_m;

        private double? _t;

        private double? _tc;

        private double? _tt;

        private double? _ts;
    }
}
