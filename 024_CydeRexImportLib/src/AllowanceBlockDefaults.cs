namespace CydeRex.ImportLib
{
    /// <summary>
    /// What an imported allowance row carries that the files do not: allowances are flat amounts
    /// off the case cost, not percentages.
    /// </summary>
    public class AllowanceBlockDefaults
    {
        public string Type { get; set; }
        public decimal Percent { get; set; }

        public AllowanceBlockDefaults()
        {
            Type = "A";
            Percent = 0;
        }
    }
}
