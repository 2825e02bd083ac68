namespace CydeRex.ImportLib
{
    /// <summary>An action read from a field, and whether the field named one.</summary>
    public class BlockActionCode
    {
        public bool IsValid { get; set; }
        public ActionCode ActionCd { get; set; }
    }
}
