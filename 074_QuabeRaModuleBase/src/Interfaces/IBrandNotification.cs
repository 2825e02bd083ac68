/*
 * Notification data made of a caption, a URL and body content, all read-write strings.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IBrandNotification
    {
        string Caption { get; set; }
        string Url { get; set; }
        string Content { get; set; }
    }
}
