/*
 * Lets the user edit a working copy of the shop list and saves it only when OK is clicked. The
 * constructor clones IocContainer.Shops into editingShops and binds the grid to it. Five binding
 * sources drive the editors and the four rate controls, and each focus change in the grid points
 * them at the focused shop. Deletions wait in shopsToDelete until OK. OK removes them from
 * IocContainer.Shops, saves editingShops through ShopRepository, then copies the saved
 * configuration IDs into the project's shop input. Cancel closes without calling SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Properties;
using ValmeDor.Repository;
using ValmeDor.Units;
using ValmeDor.View.HeatExchangers;
using ValmeDor.ViewModels;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace ValmeDor.View
{
    partial class ShopsForm : XtraForm
    {
        /// <summary>
        /// When hideDefaultShops is true, every shop with IsCustom false is dropped from the
        /// working list, both here and again after an import.
        /// </summary>
        internal ShopsForm(bool hideDefaultShops)
        {
            // This is a static DevExpress setting, so it affects every DevExpress control in the
            // process, not only this form.
            DevExpress.XtraEditors.Drawing.MouseWheelHelper.SmartMouseWheelProcessing = false;
            InitializeComponent();
            var editingShops = IocContainer.Shops.Clone();
            // Shops removed from the grid are queued here and only leave IocContainer.Shops when
            // OK is clicked.
            var shopsToDelete = new List<ShopViewModel>();

            if (hideDefaultShops)
                editingShops.RemoveAll(x => !x.IsCustom);

            // The lookup shows each configuration's Name and writes its ID into the bound
            // property, so the shop stores IDs rather than configuration objects.
            void SetupConfigEditor(MyLookUpEdit edit)
            {
                edit.Properties.DisplayMember = "Name";
                edit.Properties.ValueMember = "ID";
                edit.Properties.Columns.Add(new LookUpColumnInfo("Name", "Name", 20, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near));
                edit.Properties.ShowHeader = false;
                edit.Properties.SortColumnIndex = 1;
                edit.Properties.ShowFooter = false;
                edit.Properties.AutoHeight = true;
                edit.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.Properties.UseDropDownRowsAsMaxCount = true;
            }

            // With an empty list, a blank ShopViewModel still gives the bindings a source;
            // panelControl2 starts hidden and is only shown by the focus handler when the list has
            // shops.
            var initialShop = editingShops.FirstOrDefault() ?? new ShopViewModel();
            // The editors are bound once to these sources, and later code only swaps DataSource,
            // so the same editors follow whichever shop is focused.
            var shopBindingSource = new BindingSource { DataSource = initialShop };
            var shellTubeRatesBindingSource = new BindingSource { DataSource = initialShop.ShellTubeRates };
            var airCoolerRatesBindingSource = new BindingSource { DataSource = initialShop.AirCoolerRates };
            var drumRatesBindingSource = new BindingSource { DataSource = initialShop.VesselDrumRates };
            var columnRatesBindingSource = new BindingSource { DataSource = initialShop.VesselColumnRates };

            SetGridProperties();

            // The configuration list may have changed in the dialog, so the project's fabrication
            // view models are reset and both lookups reload their data.
            viewShopConfigurationsBtn.Click += delegate
            {
                var dlg = new ShopConfigurationListForm();
                MyDpiHelper.ShowAutoSizedDialog(dlg, this);
                IocContainer.Project.ResetFabricationProcessViewModels();
                SetShopConfigurations();
            };

            gridView.FocusedRowObjectChanged += (sender, args) =>
            {
                // Visibility depends on the list count, not on whether a row is focused.
                panelControl2.Visible = editingShops.Count > 0;
                var shopViewModel = gridView.GetFocusedRow() as ShopViewModel;

                if (shopViewModel != null)
                {
                    shopViewModel.AllowValueConversions = true;
                    plantSiteLbl.Text = $"{shopViewModel.Location} Properties";
                    shopBindingSource.DataSource = shopViewModel;
                    shellTubeRatesBindingSource.DataSource = shopViewModel.ShellTubeRates;
                    airCoolerRatesBindingSource.DataSource = shopViewModel.AirCoolerRates;
                    drumRatesBindingSource.DataSource = shopViewModel.VesselDrumRates;
                    columnRatesBindingSource.DataSource = shopViewModel.VesselColumnRates;
                    // IsCustom gates editing: for a default shop, the location, export and both
                    // configuration editors are disabled. A configuration editor also needs its
                    // shop modeling module to be active.
                    locationEdit.Enabled = shopViewModel.IsCustom;
                    exportBtn.Enabled = shopViewModel.IsCustom;
                    shellTubeConfigEdit.Enabled = shopViewModel.IsCustom && Program.IsShellTubeShopModelingModuleActive;
                    airCoolerConfigEdit.Enabled = shopViewModel.IsCustom && Program.IsAirCoolerShopModelingModuleActive;
                }
                else
                {
                    plantSiteLbl.Text = "";
                }
            };

            gridControl.DataSource = editingShops;

            importBtn.Click += delegate
            {
                var dlg = new OpenFileDialog
                {
                    Title = "Import Optimizer Shop File",
                    Filter = @"Optimizer Shop File (.shop)|*.shop|All Files (*.*)|*.*"
                };

                // After the file loads, the working list is refilled from a fresh clone of
                // IocContainer.Shops and filtered as in the constructor. The same editingShops
                // instance the grid is bound to is reused rather than replaced.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();
                    var model = new ShopDataTransferModel();
                    model.Load(dlg.FileName);
                    var shops = IocContainer.Shops.Clone();

                    if (hideDefaultShops)
                        shops.RemoveAll(x => !x.IsCustom);

                    editingShops.ReplaceList(shops);
                    SetShopConfigurations();
                    model.SaveToDisk();
                    MessageBoxService.Show("Import completed", MessageBoxButtons.OK, MessageBoxIcon.Information, this);
                }
            };

            exportBtn.Click += delegate
            {
                // No focused shop means nothing to export. The suggested file name is the location
                // plus ".shop", e.g. "Plant A" becomes "Plant A.shop".
                var shopViewModel = gridView.GetFocusedRow() as ShopViewModel;

                if (shopViewModel == null)
                    return;

                var model = new ShopDataTransferModel();
                var dlg = new SaveFileDialog { Filter = @"Optimizer Shop File (*.shop)|*.shop", FileName = shopViewModel.Location + ".shop" };

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();
                    model.Export(shopViewModel, dlg.FileName);
                    MessageBoxService.Show("Export completed", MessageBoxButtons.OK, MessageBoxIcon.Information, this);
                }
            };

            currencyEdit.Properties.DropDownRows = 20;
            // DisableTextEditor lets the user pick only a currency from the list, not type one.
            currencyEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            currencyEdit.Properties.Items.AddRange(CurrencyRepository.GetDefaultCurrencies());
            currencyEdit.BindEditor(shopBindingSource, nameof(ShopViewModel.Currency));
            locationEdit.BindEditor(shopBindingSource, nameof(ShopViewModel.Location));
            ratesUserControl1.BindControl(shellTubeRatesBindingSource, "Shell and Tube Rates");
            ratesUserControl2.BindControl(airCoolerRatesBindingSource, "Air Cooler Rates");
            ratesUserControl3.BindControl(drumRatesBindingSource, "Vessel Drum Rates");
            ratesUserControl4.BindControl(columnRatesBindingSource, "Vessel Column Rates");

            // SetShopConfigurations can be called from the click handler above because C# local
            // functions are usable before their declaration. Each lookup gets a deferred query
            // over IocContainer.ShopConfigurations, filtered by exchanger type.
            void SetShopConfigurations()
            {
                shellTubeConfigEdit.Properties.DataSource = IocContainer.ShopConfigurations.Where(x => x.Type == HeatExchangerType.ShellTube);
                airCoolerConfigEdit.Properties.DataSource = IocContainer.ShopConfigurations.Where(x => x.Type == HeatExchangerType.AirCooler);
            }

            // The data source is loaded before each lookup is configured and bound to its ID
            // property.
            SetShopConfigurations();
            SetupConfigEditor(shellTubeConfigEdit);
            shellTubeConfigEdit.BindEditor(shopBindingSource, nameof(ShopViewModel.ShellTubeShopConfigurationID));
            SetupConfigEditor(airCoolerConfigEdit);
            airCoolerConfigEdit.BindEditor(shopBindingSource, nameof(ShopViewModel.AirCoolerShopConfigurationID));
            MouseWheelRedirector.Attach(panelControl2);

            addBtn.Click += delegate
            {
                // The new-shop dialog receives the working list, so any shop it adds is saved only
                // through OK.
                new NewShopForm(editingShops).ShowDialog(this);
            };

            deleteBtn.Click += delegate
            {
                var shopViewModel = gridView.GetFocusedRow() as ShopViewModel;

                if (shopViewModel != null)
                {
                    // Only custom shops can be removed. A default shop stays in the list and the
                    // user gets a warning.
                    if (shopViewModel.IsCustom)
                    {
                        editingShops.Remove(shopViewModel);
                        shopsToDelete.Add(shopViewModel);
                    }
                    else
                    {
                        MessageBoxService.ShowWarning("Default shops cannot be deleted.");
                    }
                }
            };

            okBtn.Click += delegate
            {
                // Queued shops are matched by Id, so a deleted shop is removed from
                // IocContainer.Shops even when the queued object differs from the stored one.
                foreach (var shopViewModel in shopsToDelete)
                {
                    IocContainer.Shops.RemoveAll(x => x.Id == shopViewModel.Id);
                }

                IocContainer.ShopRepository.SaveChanges(editingShops);
                // UpdateProjectFabricationProcessViewModels reads ShopRepository.Entity, so it
                // runs after SaveChanges.
                UpdateProjectFabricationProcessViewModels();
                Close();
                Application.UseWaitCursor = false;
            };

            cancelBtn.Click += (sender, args) =>
            {
                Close();
                Application.UseWaitCursor = false;
            };
        }

        /// <summary>
        /// Finds the repository shop whose Id matches the project's shop input and copies both
        /// configuration IDs into that input. A null ID or a missing input leaves the old value.
        /// For example, shell-tube ID 5 with air-cooler null updates only the shell-tube ID. The
        /// fabrication view models are reset in every case.
        /// </summary>
        private static void UpdateProjectFabricationProcessViewModels()
        {
            var shellTubeShopConfigurationId = IocContainer.ShopRepository.Entity.FirstOrDefault(x => x.Id == IocContainer.Project.ShopViewModelInput?.Id)?.ShellTubeShopConfigurationID;

            if (shellTubeShopConfigurationId != null && IocContainer.Project.ShopViewModelInput != null)
            {
                IocContainer.Project.ShopViewModelInput.ShellTubeShopConfigurationID = shellTubeShopConfigurationId;
            }

            var airCoolerShopConfigurationId = IocContainer.ShopRepository.Entity.FirstOrDefault(x => x.Id == IocContainer.Project.ShopViewModelInput?.Id)?.AirCoolerShopConfigurationID;

            if (airCoolerShopConfigurationId != null && IocContainer.Project.ShopViewModelInput != null)
            {
                IocContainer.Project.ShopViewModelInput.AirCoolerShopConfigurationID = airCoolerShopConfigurationId;
            }

            IocContainer.Project.ResetFabricationProcessViewModels();
        }

        /// <summary>
        /// The grid is a read-only, header-less list of shop descriptions. The Id column is added
        /// but hidden.
        /// </summary>
        private void SetGridProperties()
        {
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowColumnHeaders = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.RowHeight = 24;
            gridView.FocusRectStyle = DrawFocusRectStyle.None;
            gridView.Appearance.FocusedCell.BackColor = Color.DodgerBlue;
            gridView.Appearance.FocusedCell.ForeColor = Color.White;
            gridView.OptionsNavigation.AutoFocusNewRow = true;
            gridView.UserCellPadding = new Padding(10, 0, 0, 0);
            GridViewHelper.EnableHotTracking(gridView, gridControl, null, false);
            MouseWheelRedirector.Attach(gridControl);

            var descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Shop", FieldName = nameof(ShopViewModel.Description), Name = nameof(ShopViewModel.Description), Visible = true };
            var idColumn = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = nameof(ShopViewModel.Id), Name = nameof(ShopViewModel.Id), Visible = false };
            gridView.Columns.AddRange(new[] { idColumn, descriptionColumn });
        }
    }
}
