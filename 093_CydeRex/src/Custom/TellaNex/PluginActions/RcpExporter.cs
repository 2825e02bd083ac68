using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CydeRex.Data.AppDb;
using EnterpriseDT.Net.Ftp;
using ICSharpCode.SharpZipLib.Zip;

namespace CydeRex.Custom.TellaNex.PluginActions
{
    /// <summary>
    /// Sends a store's price changes to RCP: a ZIP file holding one CSV line per item (UPC, price
    /// multiple, price, label count, then the RCP start and end dates, revert flag and description),
    /// kept under the RCP local path in a folder per store and uploaded to the RCP FTP server of
    /// the TellaNex settings. Each export is written to the audit trail.
    /// </summary>
    public class RcpExporter
    {
        /// <summary>The ZIP file written and sent.</summary>
        public string Export(RcpExportArgs args, AppDb db)
        {
            var settings = Settings.TellaNex;
            string folder = Path.Combine(settings.RcpLocalPath, args.StoreId.ToString(CultureInfo.InvariantCulture));
            Directory.CreateDirectory(folder);
            string name = string.Format("RCP_{0}_{1:yyyyMMddHHmmss}_{2}", args.StoreId, DateTime.Now, WELVANIX.Common.FileUtils.CleanPathChars(args.RcpDescr ?? "", "_"));
            string zipPath = Path.Combine(folder, name + ".zip");

            var csv = new StringBuilder();
            csv.AppendLine("Upc,PriceMult,PriceAmt,LabelCount,StartDate,EndDate,Revert,Description");
            foreach (var item in args.Items)
                csv.AppendLine(string.Join(",", item.Upc, item.PriceMult.ToString(CultureInfo.InvariantCulture), item.PriceAmt.ToString("0.00", CultureInfo.InvariantCulture),
                    item.LabelCount.ToString(CultureInfo.InvariantCulture), args.StartDate.ToString("yyyy-MM-dd"), args.EndDate.ToString("yyyy-MM-dd"),
                    args.Revert ? "1" : "0", "\"" + (args.RcpDescr ?? "").Replace("\"", "\"\"") + "\""));

            using (var zip = new ZipOutputStream(File.Create(zipPath)))
            {
                zip.PutNextEntry(new ZipEntry(name + ".csv") { DateTime = DateTime.Now });
                var bytes = Encoding.UTF8.GetBytes(csv.ToString());
                zip.Write(bytes, 0, bytes.Length);
                zip.CloseEntry();
            }

            using (var ftp = new FTPConnection
            {
                ServerAddress = settings.RcpFtpHost,
                ServerPort = settings.RcpFtpPort,
                UserName = settings.RcpFtpUser,
                Password = settings.RcpFtpPassword,
                TransferType = settings.RcpFtpTransferType,
                ConnectMode = settings.RcpFtpConnectMode
            })
            {
                ftp.Connect();
                if (!string.IsNullOrEmpty(settings.RcpFtpRemotePath))
                    ftp.ChangeWorkingDirectory(settings.RcpFtpRemotePath);
                ftp.UploadFile(zipPath, Path.GetFileName(zipPath));
                ftp.Close();
            }

            db.Audit.InsertAction(AuditType.PriceBatch, "RCP Export", args.BatchId == 0 ? null : args.BatchId.ToString(CultureInfo.InvariantCulture), args.Caller ?? "RCP Export",
                string.Format("{0} items to RCP for store {1}: {2}", args.Items.Count, args.StoreId, Path.GetFileName(zipPath)), WELVANIX.UI.UIController.UserName, App.Instance.EntryAssemblyName, args.StoreId);
            return zipPath;
        }
    }
}
