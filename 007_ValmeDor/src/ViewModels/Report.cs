/*
 * Holds a report's name, type, email text and default flag together with its Snap document as raw
 * bytes, and can capture that document from a live Snap control or create a renamed copy with a
 * new ID.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using DevExpress.Snap;
using DevExpress.Snap.Core.API;
using ValmeDor.Calc;

namespace ValmeDor.ViewModels
{
    public class Report : INotifyPropertyChanged
    {        
        public byte[] SnapFile { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Each new instance gets its own short GUID, so two reports built separately do not share
        /// an ID.
        /// </summary>
        public string ID { get; set; } = ShortGuid.NewGuid();
        public ReportTypes Type { get; set; }
        public DateTime DateModified { get; set; }
        public bool IsDefault { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public void LoadSnapFileFromSnapControl(SnapControl snapControl)
        {
            MemoryStream ms = new MemoryStream();
            snapControl.ExportDocument(ms, SnapDocumentFormat.Snap);
            // ToArray returns the whole buffer whatever the stream position, so no rewind is
            // needed after the export.
            SnapFile = ms.ToArray();
        }

        public static Report GetNewClone(Report documentTemplate, string name)
        {
            // The ID and name from Clone are replaced, so the copy's identity does not match the
            // template's.
            var newReport = documentTemplate.Clone();
            newReport.ID = ShortGuid.NewGuid();
            newReport.Name = name;
            return newReport;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]  string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
