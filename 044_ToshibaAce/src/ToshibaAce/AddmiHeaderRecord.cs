using System;

namespace ToshibaAce
{
    public class AddmiHeaderRecord
    {
        public int                BatchId { get; } // group plu update with total ADDMI record counts
        public AddmiHeaderFlags1  Flags1  { get; set; }
        public AddmiHeaderFlags2  Flags2  { get; set; }
        public string             MessageData { get; set; }

        public AddmiHeaderRecord(int batchId)
        {
            // Ids from 0 through 999999 are accepted. Save pads the id to six digits and packs it
            // into three bytes.
            if (batchId < 0 || batchId > 999999) throw new ArgumentException("BatchId must be between 1-999999");
            BatchId = batchId;
        }
    }
}
