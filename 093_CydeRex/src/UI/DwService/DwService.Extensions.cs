using System.CodeDom.Compiler;

namespace CydeRex.UI.DwService
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void CreateSessionProductListCompletedEventHandler(object sender, CreateSessionProductListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetServerTimeCompletedEventHandler(object sender, GetServerTimeCompletedEventArgs e);
}
