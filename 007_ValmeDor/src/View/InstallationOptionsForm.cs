/*
 * Binds the editors on the Installation Options dialog to properties of one
 * InstallationOptionsViewModel and wires the toolbar commands to that same object. The twelve
 * editors edit percentages, hours and labor rates on it. The restore menu items call its reset
 * methods, and the save button hands it to InstallationOptionsRepository.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;
using ValmeDor.Repository;
using ValmeDor.Controls;

namespace ValmeDor.View {
    public partial class InstallationOptionsForm : XtraForm {
        public InstallationOptionsForm(InstallationOptionsViewModel options) {
            // Must run first, because every editor and bar item used below is created here and is
            // null before this call.
            InitializeComponent();

            measurableTextEdit1.BindData(nameof(options.ContractorFeePercentage), options);
            measurableTextEdit2.BindData(nameof(options.ConstructionOverheadPercentage), options);
            measurableTextEdit10.BindData(nameof(options.ConstructionContingencyPercentage), options);
            measurableTextEdit12.BindData(nameof(options.ConstructionInsuranceAndTaxesPercentage), options);
            measurableTextEdit9.BindData(nameof(options.HeatExchangerContingencyPercentage), options);
            measurableTextEdit11.BindData(nameof(options.HeatExchangerInsuranceAndTaxesPercentage), options);

            measurableTextEdit3.BindData(nameof(options.EngineeringProcurementHoursPerUnit), options);
            measurableTextEdit4.BindData(nameof(options.EngineeringProcurementHoursPerShellOrBay), options);
            // Labor-rate editors also get the name of the CurrencyUom property, unlike the
            // percentage and hours editors.
            measurableTextEdit5.BindData(nameof(options.EngineeringProcurementLaborRate), nameof(options.CurrencyUom), options);

            measurableTextEdit6.BindData(nameof(options.ShopInspectionHoursPerUnit), options);
            measurableTextEdit7.BindData(nameof(options.ShopInspectionHoursPerShellOrBay), options);
            measurableTextEdit8.BindData(nameof(options.ShopInspectionLaborRate), nameof(options.CurrencyUom), options);

            helpPanel1.LinkControls(panelControl);

            restoreAppDefaults.ItemClick += (sender, args) =>
                options.ResetToApplicationDefault();

            restoreUserDefaults.ItemClick += (sender, args) =>
                options.ResetToUserDefault();

            saveBtn.ItemClick += (sender, args) => {
                // Save takes no argument, so the options object is placed on the repository before
                // saving.
                InstallationOptionsRepository.InstallationOptionsViewModel = options;
                InstallationOptionsRepository.Save();
            };

            // Runs when the form is first shown; focus moves to the first editor and then to the
            // form itself.
            this.Shown += (sender, args) => {
                this.measurableTextEdit1.Focus();
                this.Focus();
            };
        }

    }

}
