/*
 * Edits happen on the objects returned by Clone() for the app settings and the shared settings,
 * each held by its own BindingSource, and are written back only when OK is clicked. The
 * constructor binds the text and check editors to the app settings, fills the shop, plant and
 * currency combo boxes, then selects their items with SetEditValues. The combo boxes are not
 * data-bound, so okBtn_Click copies their selections into the shared settings before saving both
 * repositories and the grid's exchange rates. Reset Defaults swaps in repository defaults without
 * saving, and Cancel just closes.
 */
using System;
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using ValmeDor.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Linq;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using ValmeDor.Units;

namespace ValmeDor.View
{
    partial class ProgramDefaultsForm : XtraForm
    {
        private readonly BindingSource _appSettingsBindingSource;
        private readonly BindingSource _sharedAppSettingsBindingSource;

        internal ProgramDefaultsForm()
        {
            var settings = IocContainer.AppSettings.Clone();
            var sharedSettings = IocContainer.SharedAppSettings.Clone();
            _appSettingsBindingSource = new BindingSource { DataSource = settings };
            _sharedAppSettingsBindingSource = new BindingSource { DataSource = sharedSettings };
            InitializeComponent();
            BindGridControls();
            evalPeriodEdit.DataBindings.Add("EditValue", _appSettingsBindingSource, "EvaluationPeriod", true,
              DataSourceUpdateMode.OnPropertyChanged);
            // The editor is also set from IocContainer.AppSettings directly, not from the bound
            // clone.
            evalPeriodEdit.EditValue = IocContainer.AppSettings.EvaluationPeriod;

            motorTurndownEdit.DataBindings.Add("EditValue", _appSettingsBindingSource, "MotorTurndownFactor", true,
              DataSourceUpdateMode.OnPropertyChanged);
            motorTurndownEdit.EditValue = IocContainer.AppSettings.MotorTurndownFactor;

            errorReportCheckEdit.DataBindings.Add(new Binding("Checked",
               _appSettingsBindingSource, "SendErrors", true,
               DataSourceUpdateMode.OnPropertyChanged));
            errorReportCheckEdit.Checked = IocContainer.AppSettings.SendErrors;
            emtyWtFactorEdit.BindEditor(_appSettingsBindingSource, "EmptyWeightFactor");
            bundleWtFactorEdit.BindEditor(_appSettingsBindingSource, "BundleWeightFactor");
            hydroWtFactorEdit.BindEditor(_appSettingsBindingSource, "HydrotestWeightFactor");
            roundReportWeights.BindEditor(_appSettingsBindingSource, "RoundReportedWeights");

            // The combo boxes are filled before SetEditValues runs, because it selects items by
            // looking them up in these same sources.
            shopEdit.Properties.Items.AddRange(IocContainer.Shops);
            shopEdit.Properties.DropDownRows = 16;
            plantEdit.Properties.Items.AddRange(IocContainer.PlantRepository.PlantSites);
            plantEdit.Properties.DropDownRows = 16;
            currencyEdit.Properties.Items.AddRange(CurrencyRepository.GetDefaultCurrencies());
            currencyEdit.Properties.DropDownRows = 16;
            SetEditValues(settings, sharedSettings);
            broseConfigDirectoryBtn.Click += (s, a) =>
            {
                var dlg = new FolderSelectDialog();
                // ShowDialog returns a bool here, and a false result leaves the directory
                // unchanged.
                if ( dlg.ShowDialog() )
                {
                    // Only the bound settings change here; the folder is saved on OK and used after a
                    // restart.
                    var boundSettings = _appSettingsBindingSource.DataSource as AppSettings;
                    boundSettings.UserDefinedConfigurationDirectory = dlg.FileName;
                    SetEditValues(boundSettings, _sharedAppSettingsBindingSource.DataSource as SharedAppSettings);

                }
            };

        }

        /// <summary>
        /// Matches the shared settings' currency name and shop and plant ids against the combo
        /// sources. An id or name with no match gives null from FirstOrDefault, which leaves that
        /// combo empty so its NullValuePrompt shows. A null configuration directory shows
        /// OptimizerPaths.SettingsDirectory instead.
        /// </summary>
        void SetEditValues(AppSettings settings, SharedAppSettings sharedAppSettings)
        {
            currencyEdit.EditValue = CurrencyRepository.GetDefaultCurrencies().FirstOrDefault(x => x.Name == sharedAppSettings.DefaultCurrency);
            shopEdit.EditValue = IocContainer.Shops.FirstOrDefault(x => x.Id == sharedAppSettings.DefaultShopId);
            plantEdit.EditValue = IocContainer.PlantRepository.PlantSites.FirstOrDefault(x => x.Id == sharedAppSettings.DefaultPlantSiteId);
            configDirectoryEdit.EditValue = settings.UserDefinedConfigurationDirectory ?? OptimizerPaths.SettingsDirectory;
        }

        private void BindGridControls()
        {
            // Clearing DataSource first makes the grid rebind even if the same list instance comes
            // back.
            currencyGridControl.DataSource = null;
            currencyGridControl.DataSource = CurrencyRepository.GetDefaultCurrencies();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Get around bug with currently edited cell not updating control/bus object
            currencyGridView.CloseEditor();

            // The combo selections are copied in here because they have no bindings; an empty
            // combo stores a null id or currency name. If the grid's DataSource is not a
            // List<Currency>, the cast passes null to SaveExchangeRatesAsProgramDefaults.
            var settings = _appSettingsBindingSource.DataSource as AppSettings;
            var sharedSettings = _sharedAppSettingsBindingSource.DataSource as SharedAppSettings;
            sharedSettings.DefaultShopId = (shopEdit.EditValue as ShopViewModel)?.Id;
            sharedSettings.DefaultPlantSiteId = (plantEdit.EditValue as PlantSiteViewModel)?.Id;
            sharedSettings.DefaultCurrency = (currencyEdit.EditValue as Currency)?.Name;
            IocContainer.AppSettingsRepository.Entity = settings;
            IocContainer.AppSettingsRepository.SaveToDisk();
            IocContainer.SharedAppSettingsRepository.Entity = sharedSettings;
            IocContainer.SharedAppSettingsRepository.SaveToDisk();
            CurrencyRepository.SaveExchangeRatesAsProgramDefaults(currencyGridControl.DataSource as List<Currency>);
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
           Close();
        }

        private void restoreBtn_Click(object sender, EventArgs e)
        {
            // Replacing each BindingSource's DataSource moves the bound editors onto the default
            // objects, and SetEditValues refreshes the unbound combos. Nothing is saved until OK,
            // and the exchange-rate grid keeps its current rows.
            var settings = IocContainer.AppSettingsRepository.GetDefault();
            var sharedSettings = IocContainer.SharedAppSettingsRepository.GetDefault();
            _appSettingsBindingSource.DataSource = settings;
            _sharedAppSettingsBindingSource.DataSource = sharedSettings;
            SetEditValues(settings, sharedSettings);
        }

        private void currencyGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // NoAction suppresses the error message, and restoring OldEditValue drops the rejected
            // entry so the cell keeps its previous rate.
            e.ExceptionMode = ExceptionMode.NoAction;
            (sender as GridView).ActiveEditor.EditValue = (sender as GridView).ActiveEditor.OldEditValue;
        }

        private void labelControl6_Click(object sender, EventArgs e)
        {

        }

    }
}
