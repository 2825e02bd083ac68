/*
 * Defines the diagram shape for a form: 240 by 150 in size, resizable, with connector editing
 * turned off. Each shape carries four string values: form type, library id, table name and
 * database name. Serialize writes each value only when it is non-empty. Deserialize reads back
 * only the values that are present, so an empty value is saved as absent and comes back as null on
 * a new shape.
 */
using QuabeRa.Core.BusinessObjects;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Model.Visuals
{
    public class FormShape : RadDiagramShape
    {
        /// <summary>
        /// These are the keys for the four values in the shape's serialization info. Changing one
        /// stops saved diagrams from restoring that value.
        /// </summary>
        private const string FormTypeTag = "FormType";
        private const string LibraryIdTag = "LibraryId";
        private const string TableNameTag = "TableName";
        private const string DatabaseNameTag = "DatabaseName";


        public FormShape()
            : base()
        {
            this.ZIndex = 0;
            this.IsResizingEnabled = true;
            this.Height = 150d;
            this.Width = 240d;
            this.IsConnectorsManipulationEnabled = false;
        }


        public string FormType
        {
            get;
            set;
        }

        public string LibraryId
        {
            get;
            set;
        }

        public string TableName { get; set; }
        public string DatabaseName { get; set; }

        public override SerializationInfo Serialize()
        {
            // The base shape data is written first, and the four values are added to the same
            // info.
            SerializationInfo serializationInfo = base.Serialize();

            if (!string.IsNullOrEmpty(this.FormType))
            {
                serializationInfo[FormTypeTag] = this.FormType;
            }
            if (!string.IsNullOrEmpty(this.LibraryId))
            {
                serializationInfo[LibraryIdTag] = this.LibraryId;
            }
            if (!string.IsNullOrEmpty(this.TableName))
            {
                serializationInfo[TableNameTag] = this.TableName;
            }
            if (!string.IsNullOrEmpty(this.DatabaseName))
            {
                serializationInfo[DatabaseNameTag] = this.DatabaseName;
            }
           
            return serializationInfo;
        }

        public override void Deserialize(SerializationInfo info)
        {
            // The base data is restored first. Then each value that is present is converted back
            // with ToString.
            base.Deserialize(info);

            if (info[FormTypeTag] != null)
            {
                this.FormType = info[FormTypeTag].ToString();   
            }
            if (info[LibraryIdTag] != null)
            {
                this.LibraryId = info[LibraryIdTag].ToString();
            }
            if (info[TableNameTag] != null)
            {
                this.TableName = info[TableNameTag].ToString();
            }
            if (info[DatabaseNameTag] != null)
            {
                this.DatabaseName = info[DatabaseNameTag].ToString();
            }
        }
    }
}
