namespace CydeRex.ImportLib
{
    /// <summary>
    /// One record of an import as one kind of change (item, cost, allowance, price, labour): the
    /// importers fill it field by field from the file's mapping, then validate it.
    /// </summary>
    public abstract class Block
    {
        /// <summary>Sets the values a record may leave out, from the block's options and defaults.</summary>
        public abstract void SetDefaults();

        /// <summary>True when the block can be processed; problems go to the block's error and warning lists.</summary>
        public abstract bool Validate();

        /// <summary>Takes one mapped field of the current record; format is the mapping's date or number format.</summary>
        public abstract void FillFromCurrentRecord(string name, string value, string format);
    }
}
