/*
 * Message type with no data; its type alone serves as the signal.
 */
namespace QuabeRa.Core.Events
{
    public class FormClearPropertySelectionEvent
    {
        public FormClearPropertySelectionEvent()
        {

        }
    }
}
