/*
 * Optionally carries a tag id for product groups. The id defaults to 0, and the class has no
 * equality override.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class ProductGroupsStartArgs : StartArgs
    {
        private int _tagID = 0;

        public int TagID
        {
            get { return _tagID; }
            set { _tagID = value; }
        }

        public ProductGroupsStartArgs()
        {
        }

        public ProductGroupsStartArgs(int tagID)
        {
            _tagID = tagID;
        }
    }
}
