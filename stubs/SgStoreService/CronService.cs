// Stand-in for the application server's scheduler service SgCronD, which these machines lack: lists, saves and removes the scheduled tasks that sgcrond keeps in the registry (HKLM\Software\CydeRex\sgcrond, one key a task, the values SgCli's tasks commands read and write).
using System;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace SgStoreService.SgCronD
{
    /// <summary>
    /// SgCronD.asmx: the operations and message shapes of 093's client (UI/SgCronDService), done on
    /// the registry. A task's enabled value is "1" or "0" as SgCli writes it.
    /// </summary>
    [WebServiceBinding(Name = "SgCronDSvcSoap", Namespace = "http://tempuri.org/")]
    public class CronService
    {
        const string TasksKey = @"Software\CydeRex\sgcrond";

        [SoapDocumentMethod("http://tempuri.org/GetCronEntries", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetCronEntriesResponse GetCronEntries()
        {
            using (RegistryKey tasks = Registry.LocalMachine.CreateSubKey(TasksKey))
                return new GetCronEntriesResponse
                {
                    Entries = tasks.GetSubKeyNames().OrderBy(n => n, StringComparer.OrdinalIgnoreCase).Select(name =>
                    {
                        using (RegistryKey task = tasks.OpenSubKey(name))
                        {
                            int maxRunTime;
                            int.TryParse(string.Format("{0}", task.GetValue("max_run_time")), out maxRunTime);
                            return new CronEntry
                            {
                                Name = name,
                                Program = string.Format("{0}", task.GetValue("program")),
                                CommandLine = string.Format("{0}", task.GetValue("command_line")),
                                WorkingDir = string.Format("{0}", task.GetValue("working_dir")),
                                Interval = string.Format("{0}", task.GetValue("interval")),
                                Enabled = string.Format("{0}", task.GetValue("enabled")) == "1",
                                MaxRunTime = maxRunTime,
                            };
                        }
                    }).ToArray(),
                };
        }

        [SoapDocumentMethod("http://tempuri.org/SaveCronEntry", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public SaveCronEntryResponse SaveCronEntry(SaveCronEntryRequest request)
        {
            CronEntry entry = request.Entry;
            if (entry == null || string.IsNullOrEmpty(entry.Name) || string.IsNullOrEmpty(entry.Program))
                return new SaveCronEntryResponse { Status = new ResponseStatus { Successful = false, Message = "A task needs a name and a program." }, UpdatedEntry = entry };
            using (RegistryKey tasks = Registry.LocalMachine.CreateSubKey(TasksKey))
            using (RegistryKey task = tasks.CreateSubKey(entry.Name))
            {
                task.SetValue("command_line", entry.CommandLine ?? "");
                task.SetValue("enabled", entry.Enabled ? "1" : "0");
                task.SetValue("interval", entry.Interval ?? "* *");
                task.SetValue("program", entry.Program);
                task.SetValue("working_dir", entry.WorkingDir ?? "");
                task.SetValue("max_run_time", entry.MaxRunTime.ToString());
                task.Flush();
            }
            return new SaveCronEntryResponse { Status = new ResponseStatus { Successful = true, Message = string.Format("Task {0} saved.", entry.Name) }, UpdatedEntry = entry };
        }

        [SoapDocumentMethod("http://tempuri.org/RemoveCronEntry", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResponseStatus RemoveCronEntry(RemoveCronEntryRequest request)
        {
            using (RegistryKey tasks = Registry.LocalMachine.CreateSubKey(TasksKey))
            {
                if (!tasks.GetSubKeyNames().Contains(request.Name, StringComparer.OrdinalIgnoreCase))
                    return new ResponseStatus { Successful = false, Message = string.Format("No task {0}.", request.Name) };
                tasks.DeleteSubKeyTree(request.Name);
                tasks.Flush();
            }
            return new ResponseStatus { Successful = true, Message = string.Format("Task {0} removed.", request.Name) };
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class CronEntry
    {
        public string Name { get; set; }
        public string Program { get; set; }
        public string CommandLine { get; set; }
        public string WorkingDir { get; set; }
        public string Interval { get; set; }
        public bool Enabled { get; set; }
        public int MaxRunTime { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResponseStatus
    {
        public bool Successful { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class GetCronEntriesResponse
    {
        public CronEntry[] Entries { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class SaveCronEntryRequest
    {
        public CronEntry Entry { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class SaveCronEntryResponse
    {
        public ResponseStatus Status { get; set; }
        public CronEntry UpdatedEntry { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class RemoveCronEntryRequest
    {
        public string Name { get; set; }
    }
}
