// Stand-in for DevExpress, which no registry serves: how a validation rule compares an editor's value.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator
    {
        None,
        Equals,
        NotEquals,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        BeginsWith,
        EndsWith,
        Contains,
        NotContains,
        Like,
        NotLike,
        IsBlank,
        IsNotBlank,
        /// <summary>The older name of IsNotBlank.</summary>
        NotBlank = IsNotBlank,
        AnyOf,
        NotAnyOf
    }
}
