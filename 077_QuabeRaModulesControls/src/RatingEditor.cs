using System.Drawing.Design;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace QuabeRa.Modules.Controls
{
	// Declaration of a custom control
    [ToolboxItem(true)]
	public class RatingEditor : RatingControl
	{
		/// <summary>
		/// Registers the editor when either this control or its repository item is touched first,
		/// whichever comes first.
		/// </summary>
		static RatingEditor() {
			RepositoryItemRatingEditor.RegisterRatingEditor();
		}
        public RatingEditor()
            : base() {
		}
		/// <summary>
		/// Returns the repository item that allows you to create a custom in-place editor.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRatingEditor Properties { 
            // Returns null if the base item is not a RepositoryItemRatingEditor.
            get { return base.Properties as RepositoryItemRatingEditor; }  
        }
		
		/// <summary>
		/// Returns the unique name of the control.
		/// </summary>
		public override string EditorTypeName { 
            get { return RepositoryItemRatingEditor.CustomEditName; }
        }
	}
}
