namespace CydeRex.Controls
{
    /// <summary>
    /// Starting selection modes of the family-class browser; its SelectMode then follows the depth of
    /// the selected node.
    /// </summary>
    public static class SelectMode
    {
        public const int MultiSelect = 0;
        /// <summary>Only classes, the deepest level (4), are chosen.</summary>
        public const int MultiSelectClassOnly = 4;
    }
}
