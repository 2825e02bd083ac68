/*
 * Writes a batch to a binary file: first a header record, then one record per data record, each
 * ending in CR LF. Most numeric fields go through PackDecimal, which stores two decimal digits per
 * byte. Full item records are padded with zero bytes to a fixed counted length. The padding is
 * sized from per-record position state held in _startOffset, _priorPosition and _uncountedBytes.
 * Save resets this state at the start of each record, and TrackBytesWritten advances it after each
 * field. A data record whose Flags1 is neither None nor includes DeleteRecord produces no output
 * at all.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ToshibaAce
{
    public class AddmiBatch
    {
        public AddmiHeaderRecord Header { get; set; }
        public List<AddmiDataRecord> DataRecords  { get; set; } = new List<AddmiDataRecord>();
        /// <summary>
        /// Stream position where the current full item record begins. Offsets and the end filler
        /// are measured from it.
        /// </summary>
        private long _startOffset = 0;
        /// <summary>
        /// Stream position after the last field passed to TrackBytesWritten. The end-filler size is
        /// computed from it.
        /// </summary>
        private long _priorPosition = 0;
        /// <summary>
        /// Bytes written in the current record that are left out of offsets and the filler count.
        /// These are the code-type marker bytes and the Flags1 byte.
        /// </summary>
        private long _uncountedBytes = 0;

        public AddmiBatch(int batchId)
        {
            Header = new AddmiHeaderRecord(batchId);
        }
        
        // pack each pair of decimal digits into one byte, one digit per nibble
        private byte[] PackDecimal(string input)
        {
            // An odd-length input loses its last digit to integer division. A non-digit character
            // makes Convert.ToInt32 throw FormatException. Each pair fills one byte, high nibble
            // first, so "123456" gives 0x12 0x34 0x56.
            int digitPairs = input.Length / 2;
            byte[] output = new byte[digitPairs];

            for(int i = 0; i < digitPairs; i++)
            {
                int offsetIndex = i * 2;
                int leftDigit = Convert.ToInt32(input.Substring(offsetIndex, 1));
                int rightDigit = Convert.ToInt32(input.Substring(offsetIndex + 1, 1));
                byte nextByte = (byte) ((leftDigit << 4) | (rightDigit));
                output[i] = nextByte;
            }
            
            return output;
        }

        public void Save(string path)
        {

            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (BinaryWriter writer = new BinaryWriter(fs, Encoding.ASCII))
            {
                // line breaks required at the end of every record
                byte[] lineBreak = new byte[] { 0x0D, 0x0A };
                             
                byte[] headerBytes = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x14 };
                writer.Write(headerBytes);
                
                // The batch id is padded to six digits and packed into three bytes, so 42 is
                // written as 0x00 0x00 0x42.
                writer.Write(PackDecimal($"{Header.BatchId:000000}"));
                
                // Each header flags value is cast to a single byte.
                writer.Write((byte)Header.Flags1);
                writer.Write((byte)Header.Flags2);
                writer.Write(lineBreak);

                // ALL OFFSETS STARTING HERE ARE 0-BASED
                foreach (var dr in DataRecords)
                {
                    // DATA
                    if (dr.Flags1 == AddmiItemFlags1.None)
                    {
                        var item = dr.Item;
                        
                        // Tracking restarts for every full record. Offsets and filler are
                        // therefore relative to this record only.
                        _startOffset = writer.BaseStream.Position;
                        _priorPosition = _startOffset;
                        _uncountedBytes = 0;

                        writer.Write(PackDecimal(item.ItemCode));
                        TrackBytesWritten(fs, "ItemCode");

                        // Both branches add two marker bytes after the packed code. They, and the
                        // Flags1 byte that follows, count toward _uncountedBytes, not the record's
                        // counted length.
                        if (item.ItemCode.Length == 12) // UPC A
                        {
                            writer.Write((byte) 0x07);
                            _uncountedBytes++;
                            writer.Write((byte) 0xA3);
                            _uncountedBytes++;
                        }
                        else if (item.ItemCode.Length == 14) // UPC E
                        {
                            writer.Write((byte) 0x08);
                            _uncountedBytes++;
                            writer.Write((byte) 0xA2);
                            _uncountedBytes++;
                        }
                        
                        writer.Write((byte) item.Flags1);
                        _uncountedBytes++;
                        
                        // 3-BYTE GAP IN FILE LAYOUT BETWEEN ITEMCODE AND INDICAT1
                        writer.Write((byte) item.Indicat0);
                        // The skip of 3 removes the marker and Flags1 bytes from this field's byte
                        // count. For a 14-digit code the reported field is then 1 byte at offset
                        // 7.
                        TrackBytesWritten(fs, "Indicat0", 3);

                        writer.Write((byte) item.Indicat1);
                        TrackBytesWritten(fs, "Indicat1");
                        
                        writer.Write((byte) item.Indicat1A);
                        TrackBytesWritten(fs, "Indicat1A");
                        
                        // Each value is formatted with no padding. A single-digit ItemType and
                        // PriceMethod therefore pack together into one byte, so 0 and 2 give "02",
                        // which becomes 0x02.
                        string itemTypeString = $"{(uint) item.ItemType:0}";
                        string priceMethodString = $"{(uint) item.PriceMethod:0}";
                        writer.Write(PackDecimal($"{itemTypeString}{priceMethodString}"));
                        TrackBytesWritten(fs, "ItemType+PriceMethod");

                        writer.Write(PackDecimal($"{item.Department:0000}"));
                        TrackBytesWritten(fs, "Department");

                        writer.Write(PackDecimal($"{item.CouponFamily1Current:000}{item.CouponFamily2Previous:000}"));
                        TrackBytesWritten(fs, "CoupFam1and2");

                        writer.Write(PackDecimal($"{item.MpGroup:00}"));
                        TrackBytesWritten(fs, "MpGroup");

                        writer.Write((byte) 0x00); // filler (DEPT SPARE 1)
                        TrackBytesWritten(fs, "Filler");

                        writer.Write(PackDecimal($"{item.SaleQty:00}"));
                        TrackBytesWritten(fs, "SaleQty");

                        // The flag is set only when WeightOrPriceRequired is among the Indicat0
                        // bits.
                        bool WeightOrPriceRequired = (item.Indicat0 & AceItemIndicat0.WeightOrPriceRequired) == AceItemIndicat0.WeightOrPriceRequired;
                        
                        if (item.PriceMethod == AcePriceMethod.A0_SplitPackage
                         && WeightOrPriceRequired
                         && item.TareWeight != 0.00M)
                        {
                            // the tare weight must start with a "1" if the item is weighed
                            string tareWeightPrice = $"1{item.TareWeight*100:0000}{item.SalePrice*100:00000}";
                            // Here the digits are a leading 1, four tare digits and five price
                            // digits, ten in all, giving five bytes. For example, a tare of 1.25
                            // with a price of 3.99 gives "1012500399", which becomes 0x10 0x12
                            // 0x50 0x03 0x99.
                            writer.Write(PackDecimal(tareWeightPrice));
                            TrackBytesWritten(fs, "TareWeightAndSalePrice");
                        }
                        else
                        {
                            if (item.ItemType == AceItemType.MfgCoupon
                             || item.ItemType == AceItemType.StoreCoupon)
                            {
                                // this applies to Store Family Coupon and Mfg Family Coupon item types
                                string dealPriceSalePrice = $"{item.DealPrice*100:00000}{item.SalePrice*100:00000}";
                                // Coupon item types put DealPrice before SalePrice, five digits
                                // each.
                                writer.Write(PackDecimal(dealPriceSalePrice));
                                TrackBytesWritten(fs, "MfrNmberAmount");
                            }
                            else
                            {
                                // A PriceMethod outside these cases writes no price bytes here.
                                // The end filler then takes up the difference, because it is sized
                                // from the bytes actually counted.
                                switch(item.PriceMethod)
                                {
                                    case AcePriceMethod.A0_SplitPackage:
                                    case AcePriceMethod.B1_BasePlusOne: // these two formats use only SalePrice, with a "0" lead byte
                                        // Two zero digits and eight price digits make ten digits.
                                        // A price of 3.99 becomes "0000000399".
                                        writer.Write(PackDecimal($"00{item.SalePrice*100:00000000}"));
                                        TrackBytesWritten(fs, "SalePrice");
                                        break;
                                    case AcePriceMethod.C2_GroupThreshold:
                                        // note SalePrice has to be smaller than DealPrice, else you'll be stuck paying DealPrice every time
                                        string c2dealPriceSalePrice = $"{item.DealPrice*100:00000}{item.SalePrice*100:00000}";
                                        // This branch uses DealPrice then SalePrice, the same
                                        // order as the coupon branch.
                                        writer.Write(PackDecimal(c2dealPriceSalePrice));
                                        TrackBytesWritten(fs, "DealPriceSalePrice");
                                        break;
                                    case AcePriceMethod.D3_GroupAdjusted:
                                    case AcePriceMethod.E4_UnitAdjusted: 
                                        // correct format for both of these methods is SalePrice/DealPrice, as shown below
                                        string dealPriceSalePrice = $"{item.SalePrice*100:00000}{item.DealPrice*100:00000}";
                                        writer.Write(PackDecimal(dealPriceSalePrice));
                                        TrackBytesWritten(fs, "DealPriceSalePrice");
                                        break;
                                }
                            }
                        }
                        
                        writer.Write(PackDecimal($"{item.LinkedTo:0000}"));
                        TrackBytesWritten(fs, "LinkedTo");

                        // Because the writer uses ASCII encoding, each char becomes one byte. The
                        // padded name therefore always fills 18 bytes.
                        char[] itemNameChars = item.ItemName.PadRight(18, ' ').ToCharArray();
                        foreach (char c in itemNameChars)
                        {
                            writer.Write(c);
                        }
                        TrackBytesWritten(fs, "ItemName");

                        // BitConverter gives the machine's byte order for the two-byte value.
                        writer.Write(BitConverter.GetBytes(item.UsrExit1));
                        TrackBytesWritten(fs, "UsrExit1");
                       
                        writer.Write(BitConverter.GetBytes(item.UsrExit2));
                        TrackBytesWritten(fs, "UsrExit2");
                        
                        // The two decimal digits are parsed as hex, so the byte shows the same
                        // digits as PackDecimal would give for this value.
                        writer.Write((byte) Convert.ToInt32($"{item.RestrictedSaleType:00}", 16));
                        TrackBytesWritten(fs, "RestrictedSaleType");

                        writer.Write(PackDecimal($"{item.ReportingCode:00}"));
                        TrackBytesWritten(fs, "ReportingCode");

                        writer.Write((byte) item.Indicat5);
                        TrackBytesWritten(fs, "Indicat5");

                        writer.Write(PackDecimal("0000")); // Commodity
                        TrackBytesWritten(fs, "Commodity");

                        writer.Write(PackDecimal("000000")); // SubCommodity
                        TrackBytesWritten(fs, "SubCommodity");
                        
                        writer.Write(PackDecimal("00000000")); // MSI#
                        TrackBytesWritten(fs, "MsiNumber");

                        // COST
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        TrackBytesWritten(fs, "Cost");

                        writer.Write(PackDecimal($"{item.LqdLimitQty:00}"));
                        TrackBytesWritten(fs, "LqdLimitQty");

                        writer.Write(PackDecimal($"{item.LqdDealQty:00}"));
                        TrackBytesWritten(fs, "LqdDealQty");

                        writer.Write(PackDecimal($"00")); // Host Quantity
                        TrackBytesWritten(fs, "HostQuantity");

                        writer.Write(PackDecimal($"0000000000")); // sale price
                        TrackBytesWritten(fs, "HostSalePrice");

                        writer.Write(PackDecimal($"00")); // host license quantity limit
                        TrackBytesWritten(fs, "HostLQDLimit");

                        writer.Write(PackDecimal($"00")); // host license quantity deal
                        TrackBytesWritten(fs, "HostLQDDeal");

                        writer.Write(PackDecimal($"00")); // host indicat2
                        TrackBytesWritten(fs, "HostIndicator2");

                        writer.Write((byte) Convert.ToInt32($"{0:00}", 16)); // RSTAT
                        // The zero byte written just above is logged under the RestrictedSaleType
                        // name a second time.
                        TrackBytesWritten(fs, "RestrictedSaleType");
                        
                        writer.Write(PackDecimal($"00")); // Comp $INDICAT2$
                        TrackBytesWritten(fs, "CompINDICAT2$");

                        writer.Write(PackDecimal($"00")); // Comp $SALEQUAN$$
                        TrackBytesWritten(fs, "CompSALEQUAN$$");

                        writer.Write(PackDecimal($"0000000000")); // Comp PricePD
                        TrackBytesWritten(fs, "CompPricePD");

                        writer.Write((byte) Convert.ToInt32($"{0:00}", 16)); // CSALE$TYPE$ (Competitor type)
                        TrackBytesWritten(fs, "CompSaleType");

                        writer.Write((byte) Convert.ToInt32($"{0:00}", 16)); // CMPIDX (Competitor index)
                        TrackBytesWritten(fs, "CompetitorIndex");
                        
                        writer.Write(PackDecimal($"000000")); // PRICE.DATE (ddmmyy)
                        TrackBytesWritten(fs, "Price.Date");

                        writer.Write(PackDecimal($"0000")); // ALTERNATE DISCOUNT BY DEPT INDEX
                        TrackBytesWritten(fs, "AlternateDiscountByDept");

                        writer.Write((byte) Convert.ToInt32($"{0:00}", 16)); // VATCODE
                        TrackBytesWritten(fs, "VATCode");

                        // $ADVANCED SALE PLU$
                        writer.Write((byte) 0x00);
                        // These eleven zero bytes are counted together with the three bytes
                        // written next, as a single 14-byte entry.
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write(PackDecimal($"000000")); // $SecondaryPoints$Club
                        TrackBytesWritten(fs, "SecondaryPointsClub");

                        // A custom format on a string has no effect in interpolation. The 14-digit
                        // padding comes from the LargeLinkedTo setter, and the value packs into
                        // seven bytes.
                        writer.Write(PackDecimal($"{item.LargeLinkedTo:00000000000000}"));
                        TrackBytesWritten(fs, "LargeLinkedTo");
                        
                        /* PROPRIETARY ITEM DETAIL RECORD ENDS HERE */

                        // pad prior to end filler, so we know what's left for ending filler
                        var preEndFillerPosition =  _priorPosition - _startOffset - _uncountedBytes;
                        
                        // start 0-based, e.g., filler bytes at offset 125-168 are 169-125 = 44 bytes
                        var fillerBytesToWrite = 169 - preEndFillerPosition;

                        // track bytes written in order to count them
                        int bytesWritten = 0;
                        // If the counted bytes already exceed 169, the count is negative and no
                        // filler is written. The uncounted marker and Flags1 bytes are added on
                        // top of the 169, so a 14-digit code writes 172 bytes before CR LF.
                        for (int x = 0; x < fillerBytesToWrite; x++)
                        {
                            writer.Write((byte) 0x00);
                            bytesWritten++;
                        }
                        // The filler bytes are logged under EndFiller. TrackBytesWritten is not
                        // used after this point in the record.
                        TrackBytesWritten(fs, "EndFiller");

                        writer.Write(lineBreak);
                    }

                    // DELETE RECORD
                    else if (dr.Flags1.HasFlag(AddmiItemFlags1.DeleteRecord))
                    {
                        writer.Write(PackDecimal(dr.Item.ItemCode));
                        writer.Write((byte) 0x00);
                        writer.Write((byte) 0x00);
                        writer.Write((byte) dr.Flags1);
                        writer.Write(lineBreak);
                    }
                }                
            }
        }

        /// <summary>
        /// Helper function, debug only.
        /// </summary>
        private void TrackBytesWritten(Stream s, string fieldName, long skip = 0)
        {
            // The delta since the last call, less any skipped bytes, is the size of this field.
            // The offset then steps back over this field and the uncounted bytes. Besides logging,
            // the method updates _priorPosition, which Save reads to size the end filler. Removing
            // a call therefore changes the file, not just the debug output.
            long byteCount = s.Position - _priorPosition - skip;
            long offset = (s.Position - _startOffset - byteCount - _uncountedBytes);
            _priorPosition = s.Position;
            Debug.WriteLine($"{fieldName}: {byteCount} bytes, offset {offset}");   
        }
    }
}
