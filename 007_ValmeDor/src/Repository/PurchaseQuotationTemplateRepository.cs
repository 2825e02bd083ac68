/*
 * Keeps purchase quotation templates in a JSON file and seeds one "Tubes" template with empty part
 * filters when none is stored. SaveQuotationAsTemplate turns a quotation into a template and
 * persists it at once.
 */
using System.ComponentModel;
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.Repository
{
    public class PurchaseQuotationTemplateRepository : JsonRepository<BindingList<PurchaseQuotationTemplateViewModel>>
    {
        public override BindingList<PurchaseQuotationTemplateViewModel> GetDefault()
        {
            return new BindingList<PurchaseQuotationTemplateViewModel>
            {
                new PurchaseQuotationTemplateViewModel
                {
                    Title = "Tubes",
                    PartFilterString = "",
                    PartFilterText = ""
                }
            };
        }

        public void SaveQuotationAsTemplate(PurchaseQuotationViewModel purchaseQuotationViewModel)
        {
            PurchaseQuotationTemplateViewModel template = new PurchaseQuotationTemplateViewModel
            {
                Title = purchaseQuotationViewModel.Title,
                PartFilterString = purchaseQuotationViewModel.PartFilterString,
                PartFilterText = purchaseQuotationViewModel.PartFilterText,
            };
            // The template's own vendor list is refilled from the quotation's cloned vendors.
            template.Vendors.ReplaceList(purchaseQuotationViewModel.Vendors.Clone());
            // The template is appended without checking for an existing template of the same
            // title, then written to disk straight away.
            Entity.Add(template);
            SaveToDisk();
        }

        public override string FileName { get; set; } = OptimizerPaths.ConfigurationDirectory + @"\PurchaseQuotationTemplates.json";
    }
}
