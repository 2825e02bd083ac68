/*
 * Holds an inquiry's reference number, optional date and revision as plain properties, with no
 * change notification or checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Drawings;
using ValmeDor.Units;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System.Windows.Forms;

namespace ValmeDor.ViewModels
{
    public class CustomerInquiryViewModel : InputViewModel
    {
        public string RefNo { get; set; }
        public DateTime? Date { get; set; }
        public string Revision { get; set; }
    }

}
