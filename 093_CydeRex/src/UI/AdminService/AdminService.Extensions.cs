using System.CodeDom.Compiler;
using System.ComponentModel;

namespace CydeRex.UI.AdminService
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void CheckModuleAccessCompletedEventHandler(object sender, CheckModuleAccessCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetCronEntriesCompletedEventHandler(object sender, GetCronEntriesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetServerTimeCompletedEventHandler(object sender, GetServerTimeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetSglogdLogDirCompletedEventHandler(object sender, GetSglogdLogDirCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetStoreIdCompletedEventHandler(object sender, GetStoreIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void GetSystemOptionCompletedEventHandler(object sender, GetSystemOptionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void InitCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void RemoveCronEntryCompletedEventHandler(object sender, RemoveCronEntryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void SaveCronEntryCompletedEventHandler(object sender, SaveCronEntryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void SaveExceptionLogCompletedEventHandler(object sender, SaveExceptionLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void TestThrowingExceptionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void UploadMaintenanceBatchCompletedEventHandler(object sender, UploadMaintenanceBatchCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void ValidateLoginCredentialsCompletedEventHandler(object sender, ValidateLoginCredentialsCompletedEventArgs e);
}
