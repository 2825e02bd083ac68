/*
 * Carries query pieces as public mutable fields, with no logic.
 */
namespace rqo40A
{
    internal sealed class QueryParts
    {
        public bool FlagA;

        public string Field = null;

        public string Path = "";

        public string Filter = "";

        /// <summary>
        /// Selection starts as "*", Field as null, the other strings as empty and the flags as
        /// false. Parameters and RegexParameters each start as a new, separate collection for every
        /// instance.
        /// </summary>
        public string Selection = "*";

        public string PartA = "";

        public bool FlagB = false;

        public string PartB = "";

        public string PartC = "";

        public string PartD = "";

        public string PartE = "";

        public string PartF = "";

        public string PartG = "";

        public string PartH = "";

        public string PartI = "";

        public string PartJ = "";

        public ObjectList Parameters = new ObjectList();

        public ValueTable RegexParameters = new ValueTable();

        public bool FlagC;
    }
}
