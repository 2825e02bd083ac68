/*
 * Handler signature for events that carry a PropertySpecEventArgs along with the sender.
 */
namespace WELVANIX.Framework
{
    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);
}
