using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor
{
    /// <summary>
    /// The user's program settings, kept in AppSettings.json in the settings folder. The values
    /// given here are the first-run defaults.
    /// </summary>
    public class AppSettings : INotifyPropertyChanged
    {
        private bool _widescreenModeEnabled = true;
        private int? _exchSplitterPosition;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsFirstRun { get; set; } = true;
        public string FileOpenPath { get; set; } = "First Run";
        public DateTime TrialPromptDate { get; set; }
        public bool SendErrors { get; set; } = true;
        public bool UseProxy { get; set; } = true;
        public string UserDefinedConfigurationDirectory { get; set; }

        /// <summary>The unit system new projects start with.</summary>
        public string Uom { get; set; } = "US";
        public string CurrencyListJson { get; set; }

        public double EvaluationPeriod { get; set; } = 20;
        public double MotorTurndownFactor { get; set; } = 1;
        public double EmptyWeightFactor { get; set; } = 1;
        public double BundleWeightFactor { get; set; } = 1;
        public double HydrotestWeightFactor { get; set; } = 1;
        public bool RoundReportedWeights { get; set; }
        public string TemaClass { get; set; } = "R";
        /// <summary>Not set until the user picks one: the channel then decides heat treatment by its own rules.</summary>
        public string Api660Requirement { get; set; } = Calc.Enums.EnumExtensions.Description(Calc.Enums.Api660Requirement.None);

        public Size MainFormSize { get; set; } = new Size(1400, 900);
        public Size MainFormHeadlessModeSize { get; set; } = new Size(1200, 800);
        public Point MainFormStartPos { get; set; } = new Point(-1, -1);
        public FormWindowState MainFormWindowState { get; set; } = FormWindowState.Normal;

        public bool WidescreenModeEnabled
        {
            get => _widescreenModeEnabled;
            set => SetProperty(ref _widescreenModeEnabled, value);
        }

        public int? ExchSplitterPosition
        {
            get => _exchSplitterPosition;
            set => SetProperty(ref _exchSplitterPosition, value);
        }

        /// <summary>The part last selected in the parts form, reselected when it opens again.</summary>
        public string SelectedPartId { get; set; }

        /// <summary>The splitter position of the parts form; null until the user moves it.</summary>
        public int? PartFormSplitterPosition { get; set; }

        public int ExchExplorerItemColWidth { get; set; } = 120;
        public int ServiceColumnWidth { get; set; } = 120;
        public int OptionColumnWidth { get; set; } = 60;
        public bool ShowServiceColumn { get; set; } = true;
        public bool ShowOptionColumn { get; set; } = true;
        public bool ExchExplorerWrapItemColText { get; set; }
        public int ExchExplorerHeaderFontSizeDelta { get; set; }
        public int ExchExplorerCellFontSizeDelta { get; set; }
        public bool EnableBestFitColWidth { get; set; }

        public bool AutoShowReportCategories { get; set; } = true;
        public bool ShowFixedTubesheetAllowableStressColumns { get; set; }

        public DrawingOptions DrawingOptions { get; set; } = new DrawingOptions();
        public UserViewModel UserViewModel { get; set; } = new UserViewModel();

        private void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
