/*
 * Stores the contact list as JSON in the configuration directory through the shared JsonRepository
 * load-and-save logic. When no file exists or it cannot be read, two sample contacts are supplied.
 * UpdatedContactPersonData refreshes an in-memory contact from the stored list by matching ID.
 */
using System.ComponentModel;
using System.Linq;
using ValmeDor.ViewModels;

namespace ValmeDor.Repository
{
    public class ContactPersonRepository : JsonRepository<BindingList<ContactPersonViewModel>>
    {
        public override BindingList<ContactPersonViewModel> GetDefault()
        {
            return new BindingList<ContactPersonViewModel>
            {
                new ContactPersonViewModel
                {
                    CompanyName = "Hydrocarbon Refinery",
                    FirstName = "Bob",
                    LastName = "Smith",
                    Email = "bob.smith@company.example",
                    ContactPersonType = ContactPersonTypes.Sales,
                    Phone = "123-456-7890"
                },
                new ContactPersonViewModel
                {
                    CompanyName = "Tube Supplier, Inc",
                    FirstName = "Fred",
                    LastName = "Miller",
                    Email = "fred@supplier.example",
                    ContactPersonType = ContactPersonTypes.Procurement,
                    Phone = "123-456-7890"
                }
            };
        }

        public void UpdatedContactPersonData(ContactPersonViewModel person)
        {
            // Reading Entity loads the file on first use. The copy goes from the stored entry into
            // the passed object, so the caller's instance ends up with the stored last name, first
            // name, email, group, phone and type.
            ContactPersonViewModel updatedData = Entity.FirstOrDefault(x => x.ID == person.ID);
            // An ID with no stored match leaves the passed contact unchanged.
            if (updatedData == null)
                return;

            person.LastName = updatedData.LastName;
            person.FirstName = updatedData.FirstName;
            person.Email = updatedData.Email;
            person.Group = updatedData.Group;
            person.Phone = updatedData.Phone;
            person.ContactPersonType = updatedData.ContactPersonType;
        }

        public override string FileName { get; set; } = OptimizerPaths.ConfigurationDirectory + @"\ContactPersons.json";
    }
}
