/*
 * A class with no members beyond an empty public constructor.
 */
namespace QuabeRa.Activities.Common.Containers
{
    public class ByteItem
    {
        public ByteItem()
        {

        }
    }
}
