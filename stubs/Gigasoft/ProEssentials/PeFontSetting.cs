// Stand-in for Gigasoft ProEssentials, which no registry serves: the font of one kind of text.
namespace Gigasoft.ProEssentials
{
    public class PeFontSetting
    {
        public bool Bold { get; set; }
        public string Font { get; set; }
    }
}
