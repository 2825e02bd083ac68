namespace ValmeDor.ViewModels
{
    /// <summary>
    /// The user's own choices for sales quotations: the price rounding and the e-mail signature.
    /// </summary>
    public class UserViewModel : InputViewModel
    {
        public double SalesQuotationRoundingValue { get; set; } = 100;
        public string EmailSignature { get; set; }
    }
}
