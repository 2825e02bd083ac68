/*
 * Defines an empty class holding only a parameterless constructor.
 */
namespace QuabeRa.Xtreme.Common.Interfaces
{
    public class INotificationForm
    {
        public INotificationForm()
        {
        }
    }
}
