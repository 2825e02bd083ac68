// Stand-in for DevExpress, which no registry serves: an editor of tokens typed between separators; its value is the tokens joined by the first separator. When
// the editor is left or Enter is pressed, each token is offered to ValidateToken and only the valid ones are kept.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class TokenEdit : BaseEdit
    {
        static TokenEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TokenEdit", typeof(TokenEdit), typeof(RepositoryItemTokenEdit), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }

        public override string EditorTypeName => "TokenEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;

        public event TokenEditValidateTokenEventHandler ValidateToken;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
                ValidateTokens();
        }

        protected override void OnLeave(EventArgs e)
        {
            ValidateTokens();
            base.OnLeave(e);
        }

        private void ValidateTokens()
        {
            string[] separators = Properties.Separators.Count == 0 ? new[] { "," } : Properties.Separators.ToArray();
            var tokens = Text.Split(separators, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => t.Length > 0)
                .Where(t =>
                {
                    var args = new TokenEditValidateTokenEventArgs(t);
                    ValidateToken?.Invoke(this, args);
                    return args.IsValid;
                });
            EditValue = string.Join(separators[0], tokens);
        }
    }
}
