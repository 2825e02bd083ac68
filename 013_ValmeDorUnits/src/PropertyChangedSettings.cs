namespace ValmeDor.Units
{
    /// <summary>Class for storage settings about property changed methods</summary>
    public static class PropertyChangedSettings
    {
        /// <summary>Field AllowEvents</summary>
        public static bool AllowEvents = true;

        /// <summary>Gets or sets the value that shows if revised events are allowed.</summary>
        /// <value>The value that shows if revised events are allowed.</value>
        public static bool AllowRevisedInputEvents { get; set; } = true;

        /// <summary>Disabled property changed events</summary>
        public static void DisableEvents()
        {
            // Both flags are switched together; AllowEvents is a public field, so code can still
            // change it alone without these methods.
            AllowEvents = false;
            AllowRevisedInputEvents = false;
        }

        /// <summary>It enables property changed events</summary>
        public static void EnableEvents()
        {
            // This turns both flags on, whatever they were before DisableEvents; calls are not
            // counted, so nested disable and enable pairs do not stack.
            AllowEvents = true;
            AllowRevisedInputEvents = true;
        }
    }
}
