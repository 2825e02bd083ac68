// Stand-in for Telerik UI for WPF, which no registry serves: the extra content (the tool bar beside a selection) is about to be shown; a handler may stop it.
namespace Telerik.Windows.Controls.Diagrams
{
    public class AdditionalContentActivatedEventArgs : RadRoutedEventArgs
    {
        public AdditionalContentActivatedEventArgs(System.Collections.Generic.IEnumerable<object> contextItems)
        {
            ContextItems = contextItems;
        }

        public System.Collections.Generic.IEnumerable<object> ContextItems { get; }
    }
}
