// Stand-in for DevExpress, which no registry serves: whether a query sees the stored objects or also the changes of an open transaction.
namespace DevExpress.Xpo
{
    public enum PersistentCriteriaEvaluationBehavior
    {
        BeforeTransaction,
        InTransaction
    }
}
