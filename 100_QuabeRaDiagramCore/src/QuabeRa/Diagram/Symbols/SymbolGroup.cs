/*
 * Enumerates symbol groups, each tagged with a SymbolGroup attribute holding a caption string and
 * a XAML file name. The members get the implicit values 0 to 27 in declaration order. Inserting or
 * reordering members shifts every later value, which matters wherever these values are stored as
 * integers.
 */
namespace QuabeRa.Diagram.Symbols
{
    public enum SymbolGroup
    {
        [SymbolGroup("Application", "Application.xaml")]
        Application,

        /// <summary>
        /// The attribute strings do not always match the member name: Arrows carries "More Arrows".
        /// Code needing the caption or file name must read the attribute rather than call
        /// ToString().
        /// </summary>
        [SymbolGroup("More Arrows", "Arrows.xaml")]
        Arrows,

        [SymbolGroup("Alphabet", "Alphabet.xaml")]
        Alphabet,

        [SymbolGroup("Banking", "Banking.xaml")]
        Banking,

        [SymbolGroup("Branding", "BrandIdentity.xaml")]
        BrandIdentity,

        [SymbolGroup("Data", "Data.xaml")]
        Data,

        [SymbolGroup("Education", "Education.xaml")]
        Education,

        [SymbolGroup("Election", "Election.xaml")]
        Election,

        [SymbolGroup("Emoticons", "Emoticons.xaml")]
        Emoticons,

        [SymbolGroup("Food", "Food.xaml")]
        Food,

        [SymbolGroup("Gadgets", "Gadgets.xaml")]
        Gadgets,

        [SymbolGroup("Landmark", "Landmark.xaml")]
        Landmark,

        [SymbolGroup("Medical", "Medical.xaml")]
        Medical,

        /// <summary>
        /// Caption "Misc" and file "Miscellaneous.xaml" differ from each other, so neither can be
        /// derived from the other.
        /// </summary>
        [SymbolGroup("Misc", "Miscellaneous.xaml")]
        Miscellaneous,

        [SymbolGroup("Mobile", "Mobile.xaml")]
        Mobile,

        [SymbolGroup("NetworkSecurity", "NetworkSecurity.xaml")]
        NetworkSecurity,

        [SymbolGroup("Numbers", "Numbers.xaml")]
        Numbers,

        [SymbolGroup("Office", "Office.xaml")]
        Office,

        [SymbolGroup("People", "People.xaml")]
        People,

        [SymbolGroup("ScienceTechnology", "ScienceTechnology.xaml")]
        ScienceTechnology,

        [SymbolGroup("Shapes", "Shapes.xaml")]
        Shapes,

        [SymbolGroup("Shopping", "Shopping.xaml")]
        Shopping,

        [SymbolGroup("Signs", "Signs.xaml")]
        Signs,

        [SymbolGroup("Sports", "Sports.xaml")]
        Sports,

        [SymbolGroup("Transportation", "Transportation.xaml")]
        Transportation,

        [SymbolGroup("UserInterface", "UserInterface.xaml")]
        UserInterface,

        /// <summary>
        /// The caption "WildLife" differs in case from both the member name and the file name
        /// "Wildlife.xaml".
        /// </summary>
        [SymbolGroup("WildLife", "Wildlife.xaml")]
        Wildlife,

        /// <summary>
        /// Last member, with implicit value 27.
        /// </summary>
        [SymbolGroup("Ribbon Shapes", "RibbonShapes.xaml")]
        RibbonShapes
    }
}
