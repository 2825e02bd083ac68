namespace QuabeRa.Diagram.Core.Shapes
{
    using System.Windows.Media;
    using Telerik.Windows.Diagrams.Core;

    /// <summary>
    /// Shape definition based on text.
    /// </summary>
    public class DiagramTextShape : DiagramShape, Interfaces.IRtfShape, Interfaces.ICustomShape
    {
        /// <summary>
        /// Identifies text tag
        /// </summary>
        private const string TextTag = "RtfContent";

        /// <summary>
        /// Backing field for Rich Text Format.
        /// </summary>
        private string rtfText;

        /// <summary>
        /// Initializes a new instance of the DiagramTextShape class.
        /// </summary>
        public DiagramTextShape()
        {
            // The shape is transparent and not editable, so only the formatted text is visible.
            IsEditable = false;
            Background = Brushes.Transparent;
            BorderBrush = Brushes.Transparent;
        }

        /// <summary>
        /// Gets or sets rich text format
        /// </summary>
        public string RtfText
        {
            get
            {
                return this.rtfText;
            }

            set
            {
                this.rtfText = value;
                // Raised on every assignment, even when the value is unchanged, so bindings always
                // refresh.
                this.RaisePropertyChanged("RtfText");
            }
        }

        /// <summary>
        /// Duplicates shape instance
        /// </summary>
        /// <returns>The shape duplicate</returns>
        public override object Clone()
        {
            // RtfText goes through the property so the clone raises its own change notification.
            var clonedElement = base.Clone() as DiagramTextShape;
            clonedElement.RtfText = this.RtfText;

            return clonedElement;
        }

        /// <summary>
        /// Serializes diagram shape using metadata.
        /// </summary>
        /// <returns>Serialization information.</returns>
        public override SerializationInfo Serialize()
        {
            var info = base.Serialize();

            // Null or empty text is not written, so the saved data has no RtfContent key.
            if (!string.IsNullOrEmpty(RtfText))
            {
                info[TextTag] = RtfText;
            }

            return info;
        }

        /// <summary>
        /// Reloads shape definition from serialization metadata.
        /// </summary>
        /// <param name="info">Serialized information.</param>
        public override void Deserialize(SerializationInfo info)
        {
            base.Deserialize(info);

            // A missing key leaves RtfText at its current value rather than clearing it.
            if (info[TextTag] != null)
            {
                RtfText = info[TextTag].ToString();
            }
        }
    }
}
