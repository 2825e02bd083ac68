using Newtonsoft.Json;
using System;
using System.Linq;
using System.ComponentModel;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Represents a sales quotation with details about pricing, status, and customer information.
    /// </summary>
    public class SalesQuotationViewModel : InputViewModel
    {
        /// <summary>
        /// The unique number identifier of the sales quotation.
        /// </summary>
        [DisplayName("Number")]
        public string Number { get; set; }

        /// <summary>
        /// The date of the quotation document.
        /// </summary>
        [DisplayName("Document date")]
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// The revision number of the document.
        /// </summary>
        [DisplayName("Document revision")]
        public string DocumentRevision { get; set; }

        /// <summary>
        /// The current status of the document.
        /// </summary>
        [DisplayName("Document status")]
        public string Status { get; set; }

        /// <summary>
        /// The unique identifier of the customer contact person.
        /// </summary>
        [DisplayName("Contact person ID")]
        public string CustomerContactPersonID { get; set; }

        /// <summary>
        /// Gets the associated <see cref="ContactPersonViewModel"/> for the customer contact person.
        /// </summary>
        [JsonIgnore]
        [DisplayName("Contact person")]
        public ContactPersonViewModel ContactPersonViewModel
        {
            // JsonIgnore keeps the looked-up contact out of serialized data; only
            // CustomerContactPersonID is saved and the contact is resolved again after loading.
            get
            {
                // Looked up on every read, never cached, so a change to CustomerContactPersonID or
                // to the shared list shows at once. Returns null when no contact matches,
                // including when the ID is null.
                return IocContainer.ContactPersonViewModels.FirstOrDefault(x => x.ID == CustomerContactPersonID);
            }
        }

        /// <summary>
        /// Gets the currency short name from the project configuration.
        /// </summary>
        [JsonIgnore]
        [DisplayName("Currency")]
        public string Currency
        {
            get
            {
                // Read from the shared project on every access rather than stored per quotation,
                // so all quotations follow the project currency; JsonIgnore keeps it out of the
                // saved data.
                return IocContainer.Project.Currency.ShortName;
            }
        }

        /// <summary>
        /// The sales price factor.
        /// </summary>
        [DisplayName("Sales price factor")]
        public double SalesPriceFactor { get; set; } = 1.0;

        /// <summary>
        /// The customer inquiry associated with this quotation.
        /// </summary>
        [DisplayName("Customer inquiry")]
        public CustomerInquiryViewModel CustomerInquiry { get; set; } = new CustomerInquiryViewModel();
    }
}
