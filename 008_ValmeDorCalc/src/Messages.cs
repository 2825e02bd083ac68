/*
 * Collects calculation messages in five sets. Using sets means a repeated message is stored once.
 * A calculation counts as cancelled when any warning or invalid-input message exists.
 */
using System.Collections.Generic;

namespace ValmeDor.Calc
{
    public class Messages
    {

        /// <summary>
        /// Design, informative and code messages never cancel a calculation. Only warnings and
        /// invalid input do.
        /// </summary>
        public bool IsCalcCancelled => Warning.Count > 0 || InvalidInput.Count > 0;

        public HashSet<string> Warning { get; } = new HashSet<string>();
        public HashSet<string> Design { get; } = new HashSet<string>();
        public HashSet<string> InvalidInput { get; } = new HashSet<string>();
        public HashSet<string> Informative { get; } = new HashSet<string>();
        public HashSet<string> Code { get; } = new HashSet<string>();

        /// <summary>
        /// Merges another set of messages into this one, category by category. Strings that match
        /// an existing message are dropped by the set.
        /// </summary>
        internal void UnionWith(Messages messages)
        {
            this.Warning.UnionWith(messages.Warning);
            this.Design.UnionWith(messages.Design);
            this.InvalidInput.UnionWith(messages.InvalidInput);
            this.Informative.UnionWith(messages.Informative);
            this.Code.UnionWith(messages.Code);
        }

        internal void Clear()
        {
            this.Warning.Clear();
            this.Design.Clear();
            this.InvalidInput.Clear();
            this.Informative.Clear();
            this.Code.Clear();
        }
    }
}
