using System.Collections.Generic;

namespace QuabeRa.Proxies
{
    /// <summary>
    /// IMAP search criteria (SEEN, FROM x, SENTSINCE date ...) that all have to match.
    /// </summary>
    public class SearchFilter
    {
        private readonly List<string> criteria = new List<string>();

        public void AddCriteria(string criterion)
        {
            criteria.Add(criterion);
        }

        /// <summary>
        /// The criteria joined by spaces, which IMAP reads as AND; empty when none were added.
        /// </summary>
        public string GetCriteria()
        {
            return string.Join(" ", criteria);
        }
    }
}
