/*
 * Runs a five-page wizard that builds one PurchaseQuotationViewModel from a project's heat
 * exchangers. The pages run in the order given to Pages.AddRange: exchangers, line items,
 * descriptions, vendors, finish. The constructor's page handlers share two captured locals,
 * quotation and items, so each page reads what an earlier page stored. The finished quotation is
 * published through QuotationViewModel only when Finish is clicked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
	public class PurchaseQuotationWizard : XtraForm
	{
        private IContainer components;
        private WizardControl wizardControl1;
        private WizardPage exchPage;
        private WizardPage partSelectionPage;
        private PurchaseQuoteExchSelectionControl exchSelectionControl1;
        private PurchaseQuotePartSelectionControl partSelectionControl1;
        private WizardPage descriptionsPage;
        private PurchaseQuoteSetupDescriptionsControl setupDescriptionsControl1;
        private WizardPage finishPage;
        private PurchaseQuoteFinalizeControl finalizeQuotationControl1;
        private WizardPage vendorsPage;
        internal PurchaseQuotationSelectVendorsControl vendorSelectionControl1;

        /// <summary>
        /// Set only in the FinishClick handler, so it stays null if the form closes any other way.
        /// </summary>
        public PurchaseQuotationViewModel QuotationViewModel { get; private set; }

		public PurchaseQuotationWizard(ProjectViewModel projectViewModel)
		{
            InitializeComponent();

            var quotation = new PurchaseQuotationViewModel();
            // Starts empty so the descriptions and finish pages get a non-null list even before
            // the line-item page commits.
            var items = new List<PurchaseLineItem>();

            // Descriptions
            this.exchPage.DescriptionText = "Select the heat exchangers that has the materials that will be included in the purchase quotation";
            this.partSelectionPage.DescriptionText = "Filter the list and select the parts that you want included in the purchase quotation";
            this.descriptionsPage.DescriptionText = "Specify the description and purchasing requirements";
            this.vendorsPage.DescriptionText = "Select the people that that you bid on the purchase quotation";
            this.finishPage.DescriptionText = "Specify the quotation number, title, and due date to complete the quotation";

            this.exchSelectionControl1.SetDatasource(projectViewModel.ExchCollectionViewModel);
            // Bound before any page is shown, so whatever the finish page edits lands on the same
            // quotation object that the other handlers fill.
            this.finalizeQuotationControl1.Bind(quotation);

            this.partSelectionPage.PageInit += (sender, args) => {
                // Rebuilds the candidate line items from the current exchanger selection, so a
                // change made after going back is picked up when this page is entered again.
                this.partSelectionControl1.SetDatasource(PurchaseLineItem.GetPurchaseLineItems(this.exchSelectionControl1.GetSelectedExchViewModels()));
            };
            this.partSelectionPage.PageCommit += (s, a) => {
                quotation.PartFilterString = this.partSelectionControl1.PartFilterString;
                quotation.PartFilterText = this.partSelectionControl1.PartFilterText;
                // Replaces the captured list rather than adding to it, so a second commit does not
                // keep items from the first.
                items = this.partSelectionControl1.GetSelectedItems().ToList();                
            };
            this.descriptionsPage.PageInit += (sender, args) => {
                // The grid gets this same list, so description and requirement edits change the
                // items that Initialize later receives.
                this.setupDescriptionsControl1.SetDataSource(items);
            };
            this.vendorsPage.PageInit += (sender, args) => {
                this.vendorSelectionControl1.Vendors = quotation.Vendors;
            };
            this.vendorsPage.PageCommit += (sender, args) => {
                // Copies the control's selection back into the quotation's own Vendors collection.
                quotation.Vendors.ReplaceList(this.vendorSelectionControl1.Vendors);
            };

            this.finishPage.PageInit += (sender, args) => {
                
                // Runs when the finish page opens, after items and vendors are in place, so the
                // quotation is built from the final selections.
                quotation.Initialize(items, projectViewModel);
            };

            this.wizardControl1.FinishText = "  Add Purchase Quotation  ";
            this.wizardControl1.FinishClick += (sender, args) => {
                QuotationViewModel = quotation;
            };

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wizardControl1 = new WizardControl();
            this.exchPage = new WizardPage();
            this.exchSelectionControl1 = new PurchaseQuoteExchSelectionControl();
            this.partSelectionPage = new WizardPage();
            this.partSelectionControl1 = new PurchaseQuotePartSelectionControl();
            this.descriptionsPage = new WizardPage();
            this.setupDescriptionsControl1 = new PurchaseQuoteSetupDescriptionsControl();
            this.finishPage = new WizardPage();
            this.finalizeQuotationControl1 = new PurchaseQuoteFinalizeControl();
            this.vendorsPage = new WizardPage();
            this.vendorSelectionControl1 = new PurchaseQuotationSelectVendorsControl();
            ((ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.exchPage.SuspendLayout();
            this.partSelectionPage.SuspendLayout();
            this.descriptionsPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.vendorsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Appearance.Page.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wizardControl1.Appearance.Page.ForeColor = Color.FromArgb(100, 100, 100);
            this.wizardControl1.Appearance.Page.Options.UseFont = true;
            this.wizardControl1.Appearance.Page.Options.UseForeColor = true;
            this.wizardControl1.Appearance.PageTitle.BackColor = Color.FromArgb(252, 252, 252);
            this.wizardControl1.Appearance.PageTitle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.wizardControl1.Appearance.PageTitle.Options.UseBackColor = true;
            this.wizardControl1.Appearance.PageTitle.Options.UseFont = true;
            this.wizardControl1.Controls.Add(this.exchPage);
            this.wizardControl1.Controls.Add(this.partSelectionPage);
            this.wizardControl1.Controls.Add(this.descriptionsPage);
            this.wizardControl1.Controls.Add(this.finishPage);
            this.wizardControl1.Controls.Add(this.vendorsPage);
            this.wizardControl1.Dock = DockStyle.Fill;
            this.wizardControl1.Location = new Point(0, 0);
            this.wizardControl1.LookAndFeel.SkinName = "Seven Classic";
            this.wizardControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new BaseWizardPage[] {
            this.exchPage,
            this.partSelectionPage,
            this.descriptionsPage,
            this.vendorsPage,
            this.finishPage});
            this.wizardControl1.Size = new Size(824, 474);
            // 
            // exchPage
            // 
            this.exchPage.Controls.Add(this.exchSelectionControl1);
            this.exchPage.Name = "exchPage";
            this.exchPage.Size = new Size(792, 331);
            this.exchPage.Text = "Heat Exchangers";
            // 
            // exchSelectionControl1
            // 
            this.exchSelectionControl1.Dock = DockStyle.Fill;
            this.exchSelectionControl1.Location = new Point(0, 0);
            this.exchSelectionControl1.Name = "exchSelectionControl1";
            this.exchSelectionControl1.Size = new Size(792, 331);
            this.exchSelectionControl1.TabIndex = 0;
            // 
            // partSelectionPage
            // 
            this.partSelectionPage.Controls.Add(this.partSelectionControl1);
            this.partSelectionPage.Name = "partSelectionPage";
            this.partSelectionPage.Size = new Size(792, 331);
            this.partSelectionPage.Text = "Line Items";
            // 
            // partSelectionControl1
            // 
            this.partSelectionControl1.Dock = DockStyle.Fill;
            this.partSelectionControl1.Location = new Point(0, 0);
            this.partSelectionControl1.Name = "partSelectionControl1";
            this.partSelectionControl1.PartFilterString = "";
            this.partSelectionControl1.Size = new Size(792, 331);
            this.partSelectionControl1.TabIndex = 0;
            // 
            // descriptionsPage
            // 
            this.descriptionsPage.Controls.Add(this.setupDescriptionsControl1);
            this.descriptionsPage.Name = "descriptionsPage";
            this.descriptionsPage.Size = new Size(792, 331);
            this.descriptionsPage.Text = "Descriptions and Requirements";
            // 
            // setupDescriptionsControl1
            // 
            this.setupDescriptionsControl1.Dock = DockStyle.Fill;
            this.setupDescriptionsControl1.Location = new Point(0, 0);
            this.setupDescriptionsControl1.Name = "setupDescriptionsControl1";
            this.setupDescriptionsControl1.Size = new Size(792, 331);
            this.setupDescriptionsControl1.TabIndex = 0;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.finalizeQuotationControl1);
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new Size(792, 331);
            this.finishPage.Text = "Purchase Quotation";
            // 
            // finalizeQuotationControl1
            // 
            this.finalizeQuotationControl1.Dock = DockStyle.Fill;
            this.finalizeQuotationControl1.Location = new Point(0, 0);
            this.finalizeQuotationControl1.Name = "finalizeQuotationControl1";
            this.finalizeQuotationControl1.Size = new Size(792, 331);
            this.finalizeQuotationControl1.TabIndex = 0;
            // 
            // vendorsPage
            // 
            this.vendorsPage.Controls.Add(this.vendorSelectionControl1);
            this.vendorsPage.Name = "vendorsPage";
            this.vendorsPage.Size = new Size(792, 331);
            this.vendorsPage.Text = "Vendors";
            // 
            // vendorSelectionControl1
            // 
            this.vendorSelectionControl1.Dock = DockStyle.Fill;
            this.vendorSelectionControl1.Location = new Point(0, 0);
            this.vendorSelectionControl1.Name = "vendorSelectionControl1";
            this.vendorSelectionControl1.Size = new Size(792, 331);
            this.vendorSelectionControl1.TabIndex = 0;
            // 
            // PurchaseQuotationWizard
            // 
            this.Appearance.BackColor = Color.FromArgb(248, 248, 248);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(824, 474);
            this.Controls.Add(this.wizardControl1);
            this.Name = "PurchaseQuotationWizard";
            this.ShowIcon = false;
            this.Text = "Purchase Quotation Wizard";
            ((ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.exchPage.ResumeLayout(false);
            this.partSelectionPage.ResumeLayout(false);
            this.descriptionsPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.vendorsPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
