// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: the letter case a TextBox2 turns its input into.
namespace OpenNETCF.Windows.Forms
{
    public enum CharacterCasing
    {
        Normal,
        Upper,
        Lower
    }
}
