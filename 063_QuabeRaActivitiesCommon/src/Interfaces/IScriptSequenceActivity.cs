namespace QuabeRa.Activities.Common.Interfaces
{
    /// <summary>
    /// Marks a sequence that is the body of a whole script.
    /// </summary>
    public interface IScriptSequenceActivity
    {
    }
}
