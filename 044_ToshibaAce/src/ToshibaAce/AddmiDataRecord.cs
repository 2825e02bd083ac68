/*
 * Pairs an item with the flags that decide whether Save writes it as a full item record or a
 * delete record.
 */
using ByteSizeLib;

namespace ToshibaAce
{
    public class AddmiDataRecord
    {
        public AceItemRecord169 Item { get; set; }
        public AddmiItemFlags1  Flags1  { get; set; }

        public AddmiDataRecord(AceItemRecord169 item, AddmiItemFlags1 flags1 = AddmiItemFlags1.None)
        {
            Item = item;
            Flags1 = flags1;    
        }
    }
}
