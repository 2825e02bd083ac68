/*
 * Represents a purchase quotation request: a title, a number, request and due dates, line items
 * and vendors. Changes to the line items or vendors mark the current project as having unsaved
 * changes. Initialize fills in the dates, line items, title and number from the given items and
 * project, and GeneratedQuoteNumber picks the first unused sequential number.
 */
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class PurchaseQuotationViewModel : InputViewModel
    {
        /// <summary>
        /// A public static field shared by all quotations; Initialize adds it to the request date,
        /// giving a due date three days later by default.
        /// </summary>
        public static TimeSpan DefaultDueDateSpan = TimeSpan.FromDays(3.0);
        private string _title;
        private string _number;
        private DateTime _requestDate;
        private DateTime _dueDate;
        public string Title
        {
            get => _title;
            set
            {
                if (value == _title)
                    return;
                _title = value;
                OnPropertyChanged();
            }
        }
        public string Number
        {
            get => _number;
            set
            {
                if (value == _number)
                    return;
                _number = value;
                OnPropertyChanged();
            }
        }
        public DateTime RequestDate
        {
            get => _requestDate;
            set
            {
                if (value.Equals(_requestDate))
                    return;
                _requestDate = value;
                OnPropertyChanged();
            }
        }
        public DateTime DueDate
        {
            get => _dueDate;
            set
            {
                if (value.Equals(_dueDate))
                    return;
                _dueDate = value;
                OnPropertyChanged();
            }
        }

        public string PartFilterString { get; set; }

        public string PartFilterText { get; set; }
        /// <summary>
        /// Every new instance gets its own ShortGuid id at construction.
        /// </summary>
        public string ID { get; set; } = ShortGuid.NewGuid();

        public BindingList<PurchaseLineItem> PurchaseLineItems { get; } = new BindingList<PurchaseLineItem>();
        public BindingList<ContactPersonViewModel> Vendors { get; } = new BindingList<ContactPersonViewModel>();
        [JsonIgnore]
        public List<AttachmentViewModel> Attachments => PurchaseLineItems.Select(x => x.AttachmentViewModel).Where(x => x != null).ToList();
        /// <summary>
        /// Joins vendor company names with ", ", giving an empty string when there are no vendors.
        /// </summary>
        public string VendorCompanyNames => string.Join(", ", Vendors.Select(x => x.CompanyName).ToArray());

        public PurchaseQuotationViewModel()
        {
            // Any list change marks IocContainer.Project as unsaved, including the replacement
            // done in Initialize.
            Vendors.ListChanged += (sender, args) => IocContainer.Project.HasUnsavedChanges = true;
            PurchaseLineItems.ListChanged += (sender, args) => IocContainer.Project.HasUnsavedChanges = true;
        }

        /// <summary>
        /// Due date is set from the request date, so a request at 09:00 on one day is due at 09:00
        /// three days later. Title is the first line item's procurement form in upper case, or null
        /// when there are no items or the first item has no part.
        /// </summary>
        public void Initialize(List<PurchaseLineItem> purchaseLineItems, ProjectViewModel projectViewModel)
        {
            RequestDate = DateTime.Now;
            DueDate = RequestDate + DefaultDueDateSpan;
            PurchaseLineItems.ReplaceList(purchaseLineItems);
            Title = PurchaseLineItems.FirstOrDefault()?.PartViewModel?.ProcurementForm.ToUpper();
            Number = GeneratedQuoteNumber(projectViewModel);
        }

        /// <summary>
        /// Prefixes the sales quotation number with "-" and tries 1, 2 and so on until it finds a
        /// number no existing quotation uses; with sales number Q100 and Q100-1 and Q100-2 taken,
        /// it returns Q100-3. An empty sales number gives a null prefix, so the numbers are plain
        /// "1", "2" and so on. It returns null only when 1 through 99999 are all taken.
        /// </summary>
        public string GeneratedQuoteNumber(ProjectViewModel project)
        {
            var existingNumbers = project.PurchaseQuotationViewModels.ToList();
            var generatedNumberBase = string.IsNullOrEmpty(project.ShellTubeSalesQuotationViewModel.Number) ? null : project.ShellTubeSalesQuotationViewModel.Number + "-";
            for (int i = 1; i < 100000; i++)
            {
                var number = generatedNumberBase + i;
                if (!existingNumbers.Exists(x => x.Number == number))
                    return number;
            }

            return null;
        }
    }
}
