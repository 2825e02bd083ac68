/*
 * Holds one contact's details and formats them as a display name.
 */
using ValmeDor.Data;
using ValmeDor.WebApiCommon;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ValmeDor.ViewModels
{
    public class ContactPersonViewModel : InputViewModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Remarks { get; set; }
        public string Address { get; set; }
        public string Group { get; set; }
        /// <summary>
        /// Each new instance gets a fresh ShortGuid string unless ID is set afterwards.
        /// </summary>
        public string ID { get; set; } = ShortGuid.NewGuid();
        public ContactPersonTypes ContactPersonType { get; set; }

        public override string ToString()
        {
            // Only null skips the company part. First "Ann", last "Lee" and company "Works" give
            // "Ann Lee at Works"; with no company the result is "Ann Lee".
            if(CompanyName != null)
                return FirstName + " " + LastName + " at " + CompanyName;

            return FirstName + " " + LastName;
        }
    }
}
