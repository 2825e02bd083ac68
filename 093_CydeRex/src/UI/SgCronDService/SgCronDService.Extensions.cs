using System.CodeDom.Compiler;

namespace CydeRex.UI.SgCronDService
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetCronEntriesCompletedEventHandler(object sender, GetCronEntriesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetProgramDirCompletedEventHandler(object sender, GetProgramDirCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetSglogdLogDirCompletedEventHandler(object sender, GetSglogdLogDirCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void RemoveCronEntryCompletedEventHandler(object sender, RemoveCronEntryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void SaveCronEntryCompletedEventHandler(object sender, SaveCronEntryCompletedEventArgs e);
}
