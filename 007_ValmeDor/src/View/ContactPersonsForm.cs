namespace ValmeDor.View
{
    /// <summary>
    /// The contact persons (customers and vendors); edits are saved when the form closes.
    /// </summary>
    public class ContactPersonsForm : ViewModelGridForm
    {
        public ContactPersonsForm()
        {
            Text = "Contact Persons";
            Grid.DataSource = IocContainer.ContactPersonViewModels;
            FormClosed += (s, e) => IocContainer.ContactPersonRepository.SaveToDisk();
        }
    }
}
