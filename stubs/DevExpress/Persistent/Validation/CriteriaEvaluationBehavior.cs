// Stand-in for DevExpress, which no registry serves: whether a rule also sees objects not yet saved.
namespace DevExpress.Persistent.Validation
{
    public enum CriteriaEvaluationBehavior
    {
        InTransaction,
        BeforeTransaction
    }
}
