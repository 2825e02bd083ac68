/*
 * Extends the XAF report record with a file save location; ParentTable mapping stores it in
 * ReportDataV2's table, adding one SaveFileLocation column of up to 300 characters.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;


namespace QuabeRa.Office.Report
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ReportObject : ReportDataV2
    {
        /// <summary>
        /// Starts as an empty string rather than null for new reports.
        /// </summary>
        private string saveFileLocation = "";
        public ReportObject(Session session) : base(session) { }
        public ReportObject(Session session, Type dataType) : base(session, dataType) { }        

        [Persistent("SaveFileLocation")]
        [DevExpress.Xpo.Size(300)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.ReportSavePropertyEditor")]
        public string SaveFileLocation
        {
            get { return saveFileLocation; }
            set { SetPropertyValue("SaveFileLocation", ref saveFileLocation, value); }
        }        

    }

    
    
}
