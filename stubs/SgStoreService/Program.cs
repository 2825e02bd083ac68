// Stand-in for the store web service SgStoreService and the scheduler SgCronD, which these machines lack: starts the server on a local prefix over a data folder.
using System;
using System.IO;
using System.Threading;
using CydeRex.Biz;
using CydeRex.Biz.Admin;
using CydeRex.Biz.Invoice;
using CydeRex.Biz.Item;
using CydeRex.Biz.List;
using CydeRex.Biz.PriceBatch;
using SgStoreService.SgCronD;

namespace SgStoreService
{
    public static class Program
    {
        /// <summary>
        /// SgStoreService.exe [prefix [data folder]], e.g. http://localhost/ (the handhelds' CydeRex.config names Server localhost) and the data folder
        /// beside the exe; runs until the process is ended.
        /// </summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost/";
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            using (SoapServer server = Start(prefix, folder, Console.WriteLine))
            {
                Console.WriteLine("Store web service stand-in listening on " + prefix + " over " + folder + ".");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>Loads the store's records from the folder and serves them at the prefix.</summary>
        public static SoapServer Start(string prefix, string folder, Action<string> log)
        {
            var store = new StoreOperations(StoreData.Load(folder));
            var server = new SoapServer(log);
            server.Add("Admin", typeof(AdminSvc), store);
            server.Add("Item", typeof(ItemSvc), store);
            server.Add("Invoice", typeof(InvoiceSvc), store);
            server.Add("List", typeof(ListSvc), store);
            server.Add("PriceBatch", typeof(PriceBatchSvc), store);
            server.Add("SgCronD", typeof(CronService), new CronService());
            server.Start(prefix);
            return server;
        }
    }
}
