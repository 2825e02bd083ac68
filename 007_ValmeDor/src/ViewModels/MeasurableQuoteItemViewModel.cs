/*
 * Gives quote items a name and descriptions, and lets a measurable item switch both descriptions
 * between inch and millimeter text with one flag.
 */
using System.ComponentModel.DataAnnotations;
using ValmeDor.Drawings;
using ValmeDor.Units;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System.Windows.Forms;


namespace ValmeDor.ViewModels
{
    public class MeasurableQuoteItemViewModel : SalesQuoteItemViewModel
    {
        public bool UseInchesDescription { get; set; }
        public override string Description => (UseInchesDescription) ? DescriptionInches : DescriptionMillimeters;
        public string DescriptionInches { get; set; }
        public string DescriptionMillimeters { get; set; }

        /// <summary>
        /// This override drops the base fallback. With the flag set and SimpleDescriptionInches
        /// null, the result is null, not Description.
        /// </summary>
        public override string SimpleDescription => UseInchesDescription == true ? SimpleDescriptionInches : SimpleDescriptionMillimeters;
        public string SimpleDescriptionInches { get; set; }
        public string SimpleDescriptionMillimeters { get; set; }
    }

    public class SalesQuoteItemViewModel
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        private string _simpleDescription;

        /// <summary>
        /// A null stored value falls back to Description, so setting the property to null restores
        /// the fallback.
        /// </summary>
        public virtual string SimpleDescription { get => _simpleDescription ?? Description; set => _simpleDescription = value; }
        
    }


}
