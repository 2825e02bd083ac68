/*
 * Turns one item record into typed product attributes, field by field, and then checks them. A
 * caller feeds each mapped field through FillFromCurrentRecord. That method cleans, truncates,
 * case-converts or scales the value according to the shared ItemOptions, and records problems in
 * ValidationErrors or ValidationWarnings instead of throwing; it throws only for an unknown field
 * name. Parsing sets private flags that mark which numeric fields were actually supplied, and
 * Validate uses them so that range checks apply only to those values. Validate also fills PosDescr
 * from ItemDescr, so it belongs after all fields are filled, and its result counts errors from
 * both stages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELVANIX.Common;

namespace CydeRex.ImportLib
{
    public class ItemBlock : Block
    {
        public string Upc { get; set; } 
        public string ItemDescr { get; set; }
        public decimal Size { get; set; }
        public string UomCd { get; set; }
        public string BrandName { get; set; } 
        public short DepartmentId { get; set; }
        public string ProductStatusCd { get; set; }
        public DateTime ProductStatusDate  { get; set; }
        public DateTime ProductAvailableDate  { get; set; }

        /// <summary>
        /// Holds the value from an explicit sectionid field. It is read only while _sectionIdParsed
        /// is set.
        /// </summary>
        private int _sectionId;

        /// <summary>
        /// When no sectionid field was parsed, the getter writes the family group and commodity
        /// class digits side by side. For example, family 12 and class 34 give the string 1234 and
        /// the int 1234, while both unset give 00, which converts to 0. Assigning SectionId
        /// directly does not set the flag, so the getter keeps composing until
        /// FillFromCurrentRecord parses a sectionid field.
        /// </summary>
        public int SectionId
        {
            get
            {
                if (this._sectionIdParsed)
                    return this._sectionId;

                return Convert.ToInt32(string.Format("{0}{1}", this._familyGroup, this._cmdtyClass));
            }
            set
            {
                this._sectionId = value;
            }
        }

        /// <summary>
        /// These are the parts of the composed SectionId. They are filled by the familygroup and
        /// cmdtyclass fields, and both start at 0.
        /// </summary>
        private int _familyGroup { get; set; }
        private int _cmdtyClass { get; set; }

        public short PriceMult { get; set; }
        public decimal PriceAmt { get; set; }

        public string PosDescr { get; set; }
        public string OrderCode { get; set; } 
        public short CasePack { get; set; }
        public decimal CaseCost { get; set; }
        public string ShipType { get; set; }
        public string CaseUpc { get; set; }
        public string SMI { get; set; }
        public decimal CaseWeight { get; set; }
        public string SupplierId { get; set; }
        public string GroupNamePrefix { get; set; }

        public ItemBlockDefaults Defaults { get; set; }
        /// <summary>
        /// Messages accumulate across FillFromCurrentRecord and Validate. Any entry in
        /// ValidationErrors makes Validate return false.
        /// </summary>
        public List<string> ValidationErrors { get; set; }
        public List<string> ValidationWarnings { get; set; }
        public ItemOptions Options { get; set; }
        public ActionCode Action { get; set; }

        /// <summary>
        /// Each flag records that the matching field parsed successfully, which lets Validate tell
        /// a supplied zero from an absent field. _posDescrParsed also stops Validate from
        /// overwriting PosDescr.
        /// </summary>
        private bool _productSizeParsed = false;
        private bool _departmentIdParsed = false;
        private bool _sectionIdParsed = false;
        private bool _priceAmtParsed = false;
        private bool _posDescrParsed = false;
        private bool _packageSizeParsed = false;
        private bool _productCostParsed = false;

        /// <summary>
        /// Options must be non-null because SetDefaults reads its Action and SupplierId straight
        /// away. One options object therefore sets the default supplier and action for every block
        /// built with it.
        /// </summary>
        public ItemBlock(ItemOptions options)
        {
            this.Options = options;
            this.Defaults = new ItemBlockDefaults();
            this.ValidationErrors = new List<string>();
            this.ValidationWarnings = new List<string>();
            this.SetDefaults();
        }

        /// <summary>
        /// Resets the text fields to empty, the numbers to zero and the dates to MinValue, and
        /// copies Action and SupplierId from Options. Upc, PriceAmt, CasePack, CaseCost,
        /// GroupNamePrefix, the family, class and section values, the parsed flags and the message
        /// lists keep whatever they held.
        /// </summary>
        public override void SetDefaults()
        {
            this.UomCd = "";
            this.Size = 0;
            this.PriceMult = 0;
            this.BrandName = "";
            this.ItemDescr = "";
            this.OrderCode = "";
            this.DepartmentId = 0;
            this.ShipType = "";
            this.Action = this.Options.Action;
            this.CaseUpc = "";
            this.SMI = "";
            this.CaseWeight = 0;
            this.SupplierId = this.Options.SupplierId;
            this.ProductStatusCd = "";
            this.ProductStatusDate = DateTime.MinValue;
            this.ProductAvailableDate = DateTime.MinValue;
            this.PosDescr = "";
        }

        /// <summary>
        /// Only Upc is checked unconditionally. The other range checks run only for fields whose
        /// parse flag is set, so an absent field produces neither an error nor a warning. Returns
        /// false if any error was recorded, either here or earlier during parsing.
        /// </summary>
        public override bool Validate()
        {
            // A missing Upc is an error even when no upc field was mapped at all.
            if (string.IsNullOrWhiteSpace(this.Upc))
                this.ValidationErrors.Add(string.Format("Invalid Upc '{0}': must be 1 or more digits", Upc));
            else
            {
                long value = 0;
                // TryParse serves only as the numeric test. The parsed number is discarded, so the
                // Upc string, including any leading zeros, is kept as stored.
                bool result = Int64.TryParse(this.Upc, out value);
                if (!result)
                    this.ValidationErrors.Add(string.Format("Invalid Upc '{0}': must contain only digits", Upc));
            }

            if(this._productSizeParsed)
            {
                if (this.Size < 0)
                    this.ValidationErrors.Add(string.Format("Invalid Size '{0}': cannot be negative. Upc='{1}'", this.Size, this.Upc));
            }

            if (this._packageSizeParsed)
            {
                if (this.CasePack < 0)
                    this.ValidationErrors.Add(string.Format("Invalid Pack '{0}': cannot be negative. Upc='{1}'", this.CasePack, this.Upc));
            }

            if (this._productCostParsed)
            {
                if (this.CaseCost < 0)
                    this.ValidationErrors.Add(string.Format("Invalid Case Cost '{0}': cannot be negative. Upc='{1}'", this.CaseCost, this.Upc));
            }


            if (this._priceAmtParsed)
            {
                // A zero price is only a warning, while a negative price is an error. Both checks
                // apply only when a price field was actually parsed.
                if (this.PriceAmt == 0)
                    this.ValidationWarnings.Add(string.Format("Upc='{0}' has zero price - confirm setting of 'Price Required' flag", StringUtils.FormatUpc(this.Upc)));

                if (this.PriceAmt < 0)
                    this.ValidationErrors.Add(string.Format("Invalid Price '{0:n2}': cannot be negative. Upc='{1}'", this.PriceAmt, this.Upc));
            }

            if(this._departmentIdParsed)
            {
                if (this.DepartmentId < 0)
                    this.ValidationErrors.Add(string.Format("Invalid DepartmentId '{0}': cannot be negative. Upc='{1}'", this.DepartmentId, this.Upc));
            }

            // When no posdescr field was parsed, PosDescr falls back to ItemDescr. A blank
            // ItemDescr leaves PosDescr at its empty default.
            if(!this._posDescrParsed && !string.IsNullOrEmpty(this.ItemDescr))
            {
                this.PosDescr = this.ItemDescr;
            }


            return this.ValidationErrors.Count == 0;
        }

        /// <summary>
        /// Applies one named field from the current record. The name is matched case-insensitively,
        /// and format is used only by the date fields. Most parse failures add a message and leave
        /// the property at its previous value, so the values from SetDefaults survive bad input.
        /// </summary>
        public override void FillFromCurrentRecord(string name, string value, string format)
        {
            decimal tmpD = 0;
            short tmpShort = 0;
            int tmpInt = 0;
            BlockDateTime tmpBd = new BlockDateTime();
            bool result = false;

            // An unrecognised name reaches the default branch, so every mapped field name must
            // match one of these cases.
            switch (name.ToLower())
            {
                ///////////////////////////////////////////
                case "upc":
                    // With UpcHasCheckDigit, the cleaned value goes through the check-digit
                    // removal helper. Otherwise it is stored as cleaned.
                    var cleanUpc = BlockUtils.CleanUpc(value);

                    
                    if (Options.UpcHasCheckDigit)
                    {
                        this.Upc = BlockUtils.RemoveUpcCheckDigitSingleRight(cleanUpc);
                    }
                    else
                    {
                        this.Upc = cleanUpc;
                    }

                    break;
                case "itemdescr":
                case "branditemdescription":
                    // Empty input keeps the previous description and adds a warning.
                    // Whitespace-only input passes this test and ends up as an empty string after
                    // Trim.
                    if (string.IsNullOrEmpty(value))
                    {
                        this.ValidationWarnings.Add(string.Format("Blank BrandItemDescription ignored"));
                        break;
                    }

                    // Truncation to 255 happens before trimming, so surrounding spaces count
                    // toward the limit and the stored text can be shorter.
                    if (value.Length > 255)
                    {
                        this.ValidationWarnings.Add(string.Format("BrandItemDescription was truncated to 255 chars, source value:{0}", value));
                        value = value.Substring(0, 255);
                    }

                    string itemDescr = value.Trim();

                    // Any TextCase value other than the three handled here keeps the trimmed text
                    // unchanged.
                    switch (this.Options.TextCase)
                    {
                        case TextCaseConversion.UpperCase:
                            itemDescr = value.Trim().ToUpper();
                            break;
                        case TextCaseConversion.LowerCase:
                            itemDescr = value.Trim().ToLower();
                            break;
                        case TextCaseConversion.TitleCase:
                            itemDescr = StringUtils.ConvertToTitleCase(value.Trim());
                            break;
                    }

                    this.ItemDescr = itemDescr;

                    break;
                //////////////////////////////////
                case "size":
                case "productsize":
                    result = decimal.TryParse(BlockUtils.CleanDecimal(value), out tmpD);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid Size: '{0}'", value));
                        break;
                    }

                    this.Size = tmpD;
                    this._productSizeParsed = true;
                    break;
                //////////////////////////////////
                case "priceamt":
                    result = decimal.TryParse(BlockUtils.CleanDecimal(value), out tmpD);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid Price: '{0}'", value));
                        break;
                    }

                    this.PriceAmt = tmpD;

                    // A nonzero multiplier scales the parsed price; for example, 2.50 with
                    // multiplier 0.5 stores 1.25. A zero multiplier stores the price as read.
                    if (this.Options.PriceMultiplier != 0)
                        PriceAmt = tmpD * this.Options.PriceMultiplier;

                    this._priceAmtParsed = true;
                    break;
                //////////////////////////////////
                case "pricemult":
                    // A blank multiple is skipped without a message, and PriceMult stays at the 0
                    // set by SetDefaults.
                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    result = Int16.TryParse(value, out tmpShort);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid Price Multiple: '{0}'", value));
                        break;
                    }

                    this.PriceMult = tmpShort;
                    break;
                //////////////////////////////////
                case "uomcd":
                case "productuom":
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        this.ValidationWarnings.Add(string.Format("Blank ProductUom ignored"));
                        break;
                    }

                    // Only the first two characters are kept, so OZS becomes OZ. The value is not
                    // trimmed.
                    if (value.Length > 2)
                    {
                        this.ValidationWarnings.Add(string.Format("ProductUom was truncated to 2 chars, source value:{0}", value));
                        value = value.Substring(0, 2);
                    }
                    this.UomCd = value;
                    break;
                //////////////////////////////////
                case "brandname":
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        this.ValidationWarnings.Add(string.Format("Blank Brand ignored"));
                        break;
                    }

                    // The same rule as the description applies, with a 30 character limit:
                    // truncate first, then trim and convert the case.
                    if (value.Length > 30)
                    {
                        this.ValidationWarnings.Add(string.Format("BrandName was truncated to 30 chars, source value:{0}", value));
                        value = value.Substring(0, 30);
                    }

                    string brandName = value.Trim();

                    switch (this.Options.TextCase)
                    {
                        case TextCaseConversion.UpperCase:
                            brandName = value.Trim().ToUpper();
                            break;
                        case TextCaseConversion.LowerCase:
                            brandName = value.Trim().ToLower();
                            break;
                        case TextCaseConversion.TitleCase:
                            brandName = StringUtils.ConvertToTitleCase(value.Trim());
                            break;
                    }

                    this.BrandName = brandName;

                    break;
                //////////////////////////////////
                case "ordercode":
                case "suppliersku":

                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    // Leading zeros are stripped before the checks, so 000123 becomes 123. An
                    // all-zero value becomes empty, fails the numeric parse and is ignored with a
                    // warning.
                    var cleanSsku = BlockUtils.CleanUpc(value).TrimStart(new char[] { '0' });

                    long longparse = 0;
                    result = long.TryParse(cleanSsku, out longparse);
                    if (!result)
                    {
                        this.ValidationWarnings.Add(string.Format("Invalid OrderCode '{0}' ignored: must contain only digits", cleanSsku));
                        break;
                    }

                    // The length test uses the stripped value, so leading zeros do not count
                    // toward the 13 digits.
                    if (cleanSsku.Length > 13)
                    {
                        this.ValidationWarnings.Add(string.Format("Invalid OrderCode length: '{0}' ignored", cleanSsku));
                        break;
                    }

                    this.OrderCode = cleanSsku;
                    break;
                //////////////////////////////////
                case "casepack":
                case "packagesize":
                    // Unlike pricemult, a blank pack is not skipped. It fails Int16.TryParse and
                    // becomes an error, and values above 32767 fail the same way.
                    result = Int16.TryParse(value, out tmpShort);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid Pack: '{0}'", value));
                        break;
                    }

                    this.CasePack = tmpShort;
                    this._packageSizeParsed = true;
                    break;
                //////////////////////////////////
                case "casecost":
                case "productcost":
                    result = decimal.TryParse(BlockUtils.CleanDecimal(value), out tmpD);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid Case Cost: '{0}'", value));
                        break;
                    }

                    this.CaseCost = tmpD;
                    // The same scaling rule as price applies: a nonzero CostMultiplier multiplies
                    // the parsed case cost, and zero leaves it as read.
                    if (this.Options.CostMultiplier != 0)
                        this.CaseCost = tmpD * this.Options.CostMultiplier;

                    this._productCostParsed = true;
                    break;
                //////////////////////////////////
                case "departmentid":

                    // The trimmed text is the lookup key for the department map.
                    var cleanDept = value.Trim();
                    // has external mapping
                    if (this.Options.DepartmentMap.Count > 0)
                    {
                        if (this.Options.DepartmentMap.ContainsKey(cleanDept))
                        {
                            this.DepartmentId = this.Options.DepartmentMap[cleanDept];
                            this._departmentIdParsed = true;
                        }
                        else
                        {
                            // An unmapped code stores -1 but leaves the parsed flag false.
                            // Validate's negative check therefore skips it, and no message is
                            // recorded.
                            this.DepartmentId = -1;
                            this._departmentIdParsed = false;
                        }
                    }
                    else // no external mapping
                    {
                        // Without a map, the raw value is read as a decimal, so 12.0 is accepted.
                        // Convert.ToInt16 rounds halves to the nearest even number (2.5 becomes 2)
                        // and throws OverflowException outside the Int16 range.
                        result = decimal.TryParse(value, out tmpD);
                        if (!result)
                        {
                            this.ValidationWarnings.Add(string.Format("Invalid Department: '{0}' ignored", value));
                            break;
                        }
                        tmpShort = Convert.ToInt16(tmpD);
                        this.DepartmentId = tmpShort;
                        this._departmentIdParsed = true;
                    }

                    break;
                    /*/////////////////////////////////////////
                Input Size field can include both Size and UOM, with space delimiter in between
                EXAMLES VALUES: 10.03, 200.7 ML, 128 oz, 10K lb
                ///////////////////////////////////////////*/
                case "sizeuom":
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        this.ValidationWarnings.Add(string.Format("Blank SizeUom ignored"));
                        break;
                    }
                    // The scan walks the leading digits and dots to split the number from the
                    // unit. For example, 200.7 ML stops at the space at index 5, giving size 200.7
                    // and unit ML. 10K lb gives size 10 and the remainder K lb, which is later cut
                    // to its first two characters, K and a space.
                    var cleanValue = value.Trim();
                    var index = 0;

                    char[] chars = cleanValue.ToCharArray();

                    while (index < chars.Length)
                    {
                        if ((chars[index] >= '0' && chars[index] <= '9') || chars[index] == '.')
                        {
                            ++index;
                        }
                        else
                        {
                            break;
                        }
                    }

                    decimal sizeVal = new decimal(0, 0, 0, false, 1);
                    var sizeToParse = cleanValue.Substring(0, index);
                    // A value with no leading digits, such as oz, or one with two dots fails to
                    // parse. The warning is added, but Size is still assigned 0, because TryParse
                    // zeroes its output on failure.
                    result = decimal.TryParse(sizeToParse, out sizeVal);

                    if (!result)
                        this.ValidationWarnings.Add(string.Format("Unable to interpret size, value:'{0}', entire field:'{1}'", sizeToParse, value));

                    this.Size = sizeVal;

                    // Everything after the number, trimmed, becomes the unit. A value with no unit
                    // text, such as 10.03, sets UomCd to empty.
                    var sizeUom = cleanValue.Substring(index).Trim();

                    if (sizeUom.Length > 2)
                    {
                        this.ValidationWarnings.Add(string.Format("ProductUom was truncated to 2 chars, source value:{0}", value));
                        sizeUom = sizeUom.Substring(0, 2); // won't verify since client wants fast import.
                    }
                    this.UomCd = sizeUom;
                    break;
                //////////////////////////////////
                case "shiptype":
                    if (string.IsNullOrWhiteSpace(value))
                        break;
                    // The value is cut to two characters before Trim.
                    if (value.Length > 2)
                    {
                        this.ValidationWarnings.Add(string.Format("ShipType was truncated to 2 chars, source value:{0}", value));
                        value = value.Substring(0, 2);
                    }
                    this.ShipType = value.Trim();
                    break;
                //////////////////////////////////
                case "groupnameprefix":
                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    // The value is cut to 100 characters before Trim.
                    if (value.Length > 100)
                    {
                        this.ValidationWarnings.Add(string.Format("GroupNamePrefix was truncated to 100 chars, source value:{0}", value));
                        value = value.Substring(0, 100);
                    }
                    this.GroupNamePrefix = value.Trim();
                    break;
                //////////////////////////////////
                case "supplierid":
                    if (string.IsNullOrWhiteSpace(value))
                        break;
                    // A nonblank supplier id in the record overrides the default that SetDefaults
                    // copied from Options. It is stored as given.
                    this.SupplierId = value;
                    break;
                //////////////////////////////////
                case "productavailabledate":

                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    // The format comes from the field mapping. An unparseable date adds a warning
                    // and leaves the date at MinValue or its earlier value.
                    tmpBd = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!tmpBd.IsValid)
                    {
                        this.ValidationWarnings.Add(string.Format("Invalid ProductAvailableDate '{0}'", value));
                        break;
                    }

                    this.ProductAvailableDate = tmpBd.DtVal;
                    break;
                //////////////////////////////////
                case "productstatuscd":

                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    this.ProductStatusCd = value;
                    break;
                //////////////////////////////////
                case "productstatusdate":
                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    // The same parsing and failure handling as for ProductAvailableDate.
                    tmpBd = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!tmpBd.IsValid)
                    {
                        this.ValidationWarnings.Add(string.Format("Invalid ProductStatusDate '{0}'", value));
                        break;
                    }

                    this.ProductStatusDate = tmpBd.DtVal;
                    break;
                //////////////////////////////////
                case "smi":
                    if (string.IsNullOrWhiteSpace(value)) break;

                    // Only the first two characters are kept, without trimming.
                    if (value.Length > 2)
                    {
                        this.ValidationWarnings.Add(string.Format("SMI was truncated to 2 chars, source value:{0}", value));
                        value = value.Substring(0, 2);
                    }
                    this.SMI = value;
                    break;
                //////////////////////////////////
                case "caseupc":
                    if (string.IsNullOrWhiteSpace(value))
                        break;

                    var clean = BlockUtils.CleanUpc(value.Trim());

                    // The limit is checked on the cleaned value. An overlong case Upc is skipped
                    // whole rather than truncated, which leaves CaseUpc at its previous value.
                    if (clean.Length > 13)
                    {
                        this.ValidationWarnings.Add(string.Format("Skipping invalid CaseUpc that would overflow 13 chars, source value:{0}", value));
                        break;
                    }

                    this.CaseUpc = clean;
                    break;
                //////////////////////////////////
                case "caseweight":
                    // An invalid weight is an error, while bad values in the text fields only
                    // warn.
                    result = decimal.TryParse(BlockUtils.CleanDecimal(value), out tmpD);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid Case Weight: '{0}'", value));
                        break;
                    }
                    this.CaseWeight = tmpD;
                    break;
                //////////////////////////////////
                case "posdescr":
                    if (string.IsNullOrEmpty(value))
                        break;

                    string temp = value.Trim();

                    // The register limit is the smaller of 20 and the shared setting, so a setting
                    // of 32 still caps the length at 20.
                    int maxLength = Math.Min(20, Settings.Shared.PosDescriptionMaxLength);

                    // Truncation is applied to the trimmed text, and the stored value keeps its
                    // original letter case.
                    if (temp.Length > maxLength)
                    {
                        this.ValidationWarnings.Add(string.Format("PosDescr was truncated to {1} chars, source value:{0}", temp, maxLength));
                        temp = temp.Substring(0, maxLength);
                    }

                    switch (this.Options.TextCase)
                    {
                        case TextCaseConversion.UpperCase:
                            itemDescr = value.Trim().ToUpper();
                            break;
                        case TextCaseConversion.LowerCase:
                            itemDescr = value.Trim().ToLower();
                            break;
                        case TextCaseConversion.TitleCase:
                            itemDescr = StringUtils.ConvertToTitleCase(value.Trim());
                            break;
                    }

                    this.PosDescr = temp; // clean descr to fit in register.  that's all.
                    // Marks PosDescr as supplied so that Validate does not replace it with
                    // ItemDescr.
                    this._posDescrParsed = true;

                    break;
                //////////////////////////////////
                case "sectionid":
                    // An explicit sectionid takes precedence over family group and commodity
                    // class, whatever order the fields arrive in.
                    result = int.TryParse(value, out tmpInt);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid SectionId: '{0}'", value));
                        break;
                    }

                    this.SectionId = tmpInt;
                    this._sectionIdParsed = true;

                    break;
                //////////////////////////////////
                case "familygroup":
                    // familygroup and cmdtyclass matter only when no sectionid was parsed. The
                    // SectionId getter joins their digits.
                    result = int.TryParse(value, out tmpInt);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid FamilyGroup: '{0}'", value));
                        break;
                    }

                    this._familyGroup = tmpInt;

                    break;
                //////////////////////////////////
                case "cmdtyclass":
                    result = int.TryParse(value, out tmpInt);
                    if (!result)
                    {
                        this.ValidationErrors.Add(string.Format("Invalid CmdtyClass: '{0}'", value));
                        break;
                    }

                    this._cmdtyClass = tmpInt;

                    break;
                //////////////////////////////////
                default:
                    // Unknown names throw ArgumentException instead of adding a validation
                    // message.
                    throw new ArgumentException(string.Format("Invalid field name '{0}'", name), "name");

            } // switch name.ToLower
        } // function

    } // class
} // ns
