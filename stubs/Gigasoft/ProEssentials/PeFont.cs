// Stand-in for Gigasoft ProEssentials, which no registry serves: the chart's fonts.
namespace Gigasoft.ProEssentials
{
    public class PeFont
    {
        public bool Fixed { get; set; }
        public Enums.FontSize FontSize { get; set; }
        public float SizeTableCntl { get; set; }
        public PeFontSetting Label { get; } = new PeFontSetting();
        public PeFontSetting MainTitle { get; } = new PeFontSetting();
        public PeFontSetting SubTitle { get; } = new PeFontSetting();
    }
}
