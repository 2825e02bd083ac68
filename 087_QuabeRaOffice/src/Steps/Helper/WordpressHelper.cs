/*
 * An internal class with only an empty constructor and no other members.
 */
namespace QuabeRa.Office.Steps.Helper
{
    class WordpressHelper
    {
        public WordpressHelper()
        {
        }
    }
}
