// Stand-in for DevExpress, which no registry serves: a typed token to validate; it is kept when IsValid.
using System;

namespace DevExpress.XtraEditors
{
    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description)
        {
            Description = description;
            Value = description;
        }

        public string Description { get; }

        public object Value { get; set; }

        public bool IsValid { get; set; }
    }

    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);
}
