namespace ValmeDor
{
    /// <summary>
    /// The program version a project was saved with.
    /// </summary>
    public class ProgramVersion
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }

        public bool IsMajorMinorGreaterThan(ProgramVersion other)
        {
            if (other == null)
                return true;
            return Major > other.Major || (Major == other.Major && Minor > other.Minor);
        }

        public override string ToString()
        {
            return Major + "." + Minor + "." + Build;
        }
    }
}
