using System.Drawing;
using System.Drawing.Design;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Design;

namespace QuabeRa.Modules.Controls
{
    /// <summary>
    /// Repository item for RatingEditor. The attribute names the static method that registers it
    /// for the designer.
    /// </summary>
    [UserRepositoryItem("RegisterRatingEditor")]
    public class RepositoryItemRatingEditor : DevExpress.XtraEditors.Repository.RepositoryItemRatingControl
    {
        public const string CustomEditName = "RatingEditor";

        /// <summary>
        /// Registration has to happen before the first instance is created, so that EditorTypeName
        /// resolves to a known editor.
        /// </summary>
        static RepositoryItemRatingEditor() {
            RegisterRatingEditor();
        }
        public RepositoryItemRatingEditor() {
        }
        /// <summary>
        /// Returns the name of the custom editor.
		/// </summary>
        public override string EditorTypeName {
            get { return CustomEditName; }
        }
        /// <summary>
        /// Registers this editor in the EditorRegistrationInfo object -> so, you can use it at run-time .
        /// </summary>
        public static void RegisterRatingEditor() {
            // No toolbox image is supplied for this editor.
            Image img = null;
            // The name, control type, item type, view info and painter have to stay consistent
            // with RatingEditor.EditorTypeName, or the registry cannot build the control.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, 
                typeof(RatingEditor), typeof(RepositoryItemRatingEditor),
                typeof(RatingControlViewInfo), 
                new RatingControlPainter(), true, img  ));
        }
        /// <summary>
        /// Copies the settings of the specified repository item, overwriting the current settings .
        /// </summary>
        /// <param name="item">The repository item whose settings are copied.</param>
        public override void Assign(RepositoryItem item) {
            // Batches the copied settings so the item refreshes once, and EndUpdate runs even when
            // the base copy throws.
            BeginUpdate();
            try {
                base.Assign(item);
            }
            finally {
                EndUpdate();
            }
        }
    }
}
