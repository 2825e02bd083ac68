// Stand-in for DevExpress, which no registry serves: the settings of an on/off switch.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public override string EditorTypeName => "ToggleSwitch";

        public bool ShowText { get; set; }

        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }

        public string OnText { get; set; } = "On";

        public string OffText { get; set; } = "Off";

        /// <summary>The switch's state as OnText or OffText.</summary>
        public override string GetDisplayText(object editValue)
        {
            return editValue is bool on && on ? OnText : OffText;
        }
    }
}
