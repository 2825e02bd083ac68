/*
 * Catalogue of the field editors that can be placed on a form. Each member carries up to five
 * attributes: a Description label; a PropertyCategory that pairs an EditorCategory group with an
 * icon file name; a PropertyType giving the .NET type the editor holds; an optional
 * HasPropertyItems marker; and a ComponentAccess list of editions. Members take implicit values
 * from 0 in declaration order, so only members added at the end leave the existing values
 * unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Core.Attributes;

namespace QuabeRa.Core.Enums
{
    /// <summary>
    /// Most members here list Personal in ComponentAccess, whereas FormObjectType and
    /// SoftwareComponent never list it.
    /// </summary>
    public enum PropertyEditorType
    {
        /// <summary>
        /// This is value 0, so it is the enum's default. Its only attribute is a Description that
        /// reads as a prompt, with no category, type or edition list.
        /// </summary>
        [Description("Double Click The Box")]
        Nothing,
        /// <summary>
        /// Currency, Decimal and Percentage editors all hold decimal, and NumericEditor holds int.
        /// The declared type alone therefore does not tell these editors apart; their icon names
        /// differ.
        /// </summary>
        [Description("Currency Editor"), PropertyCategory(EditorCategory.NumericEditors, "currency.png"), PropertyType(typeof(decimal)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        CurrencyEditor,
        [Description("Numeric Editor"), PropertyCategory(EditorCategory.NumericEditors, "numeric.png"), PropertyType(typeof(int)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        NumericEditor,
        [Description("Decimal Editor"), PropertyCategory(EditorCategory.NumericEditors, "decimal.png"), PropertyType(typeof(decimal)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        DecimalEditor,
        [Description("Percentage Editor"), PropertyCategory(EditorCategory.NumericEditors, "percent.png"), PropertyType(typeof(decimal)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        PercentageEditor,
        /// <summary>
        /// Memo and word-processing editors both store a plain string, as most TextEditors members
        /// below do.
        /// </summary>
        [Description("Memo Editor"), PropertyCategory(EditorCategory.TextEditors, "memo.png"), PropertyType(typeof(string)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        MemoEditor,
        [Description("Word Processing Editor"), PropertyCategory(EditorCategory.TextEditors, "word.png"), PropertyType(typeof(string)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        WordEditor,
        [Description("Text Editor"), PropertyCategory(EditorCategory.TextEditors, "text.png"), PropertyType(typeof(string)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        TextEditor,
        /// <summary>
        /// Both lookup editors lack PropertyCategory and PropertyType, so these attributes give
        /// them no group, icon or fixed value type.
        /// </summary>
        [Description("Single Lookup Editor"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        SingleLookupEditor,
        [Description("Multi Lookup Edit"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        MultiLookupEditor,
        [Description("Color Selection Editor"), PropertyCategory(EditorCategory.MiscEditors, "color.png"), PropertyType(typeof(Color)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        ColorEditor,
        /// <summary>
        /// Date, DateTime, Month/Year and Year editors all hold System.DateTime, while TimeEditor
        /// holds System.TimeSpan.
        /// </summary>
        [Description("Date Editor"), PropertyCategory(EditorCategory.DateTime, "date.png"), PropertyType(typeof(System.DateTime)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        DateEditor,
        [Description("Time Editor"), PropertyCategory(EditorCategory.DateTime, "time.png"), PropertyType(typeof(System.TimeSpan)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        TimeEditor,
        /// <summary>
        /// ImageEditor is in MiscEditors. PhotoEditor is also declared with an Image type, but it
        /// sits in ObjectEditors and does not list Express.
        /// </summary>
        [Description("Picture Editor"), PropertyCategory(EditorCategory.MiscEditors, "image.png"), PropertyType(typeof(System.Drawing.Image)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        ImageEditor,
        [Description("Check Box Editor"), PropertyCategory(EditorCategory.SelectEditors, "check.png"), PropertyType(typeof(System.Boolean)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        CheckBoxEditor,
        /// <summary>
        /// HasPropertyItems appears on exactly four members: ComboBoxEditor, RadioButtonEditor,
        /// CheckListComboEditor and StateEditor. The first three declare string as their type.
        /// </summary>
        [Description("Combo Box Editor"), PropertyCategory(EditorCategory.SelectEditors, "combo.png"), PropertyType(typeof(string)), HasPropertyItems, ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        ComboBoxEditor,
        [Description("Radio Box Editor"), PropertyCategory(EditorCategory.SelectEditors, "radio.png"), PropertyType(typeof(string)), HasPropertyItems, ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        RadioButtonEditor,
        /// <summary>
        /// FileData, Address and PhoneNumber are persistent classes from
        /// DevExpress.Persistent.BaseImpl, so these ObjectEditors hold object references rather
        /// than simple values.
        /// </summary>
        [Description("File Editor"), PropertyCategory(EditorCategory.ObjectEditors, "file.png"), PropertyType(typeof(FileData)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        FileEditor,
        /// <summary>
        /// Address, Phone and Photo editors list Expert, Personal and Professional but leave out
        /// Express.
        /// </summary>
        [Description("Address"), PropertyCategory(EditorCategory.ObjectEditors, "address.png"), PropertyType(typeof(Address)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional)]
        AddressEditor,
        [Description("Phone Number"), PropertyCategory(EditorCategory.ObjectEditors, "phone.png"), PropertyType(typeof(PhoneNumber)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional)]
        PhoneEditor,
        [Description("Photo Editor"), PropertyCategory(EditorCategory.ObjectEditors, "photoeditor.png"), PropertyType(typeof(Image)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional)]
        PhotoEditor,
        /// <summary>
        /// Rating is grouped with the SelectEditors yet stores an int, like NumericEditor.
        /// </summary>
        [Description("Rating Editor"), PropertyCategory(EditorCategory.SelectEditors, "rating.png"), PropertyType(typeof(int)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        RatingEditor,
        [Description("Email Editor"), PropertyCategory(EditorCategory.TextEditors, "email.png"), PropertyType(typeof(string)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        EmailEditor,
        [Description("Website Editor"), PropertyCategory(EditorCategory.TextEditors, "website.png"), PropertyType(typeof(string)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        WebsiteEditor,
        [Description("HTML Editor"), PropertyCategory(EditorCategory.TextEditors, "html.png"), PropertyType(typeof(string)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional)]
        HTMLEditor,
        /// <summary>
        /// This is the only member with a PropertyCategory but no PropertyType. Its edition list
        /// keeps Express but leaves out Personal.
        /// </summary>
        [Description("Calculation Editor"), PropertyCategory(EditorCategory.CalcEditors, "calculation.png"), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional, SoftwareNameType.Express)]
        CalculationEditor,
        /// <summary>
        /// CheckListCombo, Toggle, DateTime and State editors list only Expert and Professional. So
        /// do the Directory, Browser, IP and FilePath editors further down.
        /// </summary>
        [Description("CheckList Combo Editor"), PropertyCategory(EditorCategory.SelectEditors, "checklist.png"), PropertyType(typeof(string)), HasPropertyItems, ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        CheckListComboEditor,
        [Description("Toggle Editor"), PropertyCategory(EditorCategory.SelectEditors, "toggle.png"), PropertyType(typeof(bool)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        ToggleEditor,
        [Description("DateTime Editor"), PropertyCategory(EditorCategory.DateTime, "toggle.png"), PropertyType(typeof(System.DateTime)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        DateTimeEditor,
        /// <summary>
        /// Its declared type is the abstract System.Enum, so it stands for any enum-typed value
        /// rather than one fixed type.
        /// </summary>
        [Description("State Editor"), PropertyCategory(EditorCategory.SelectEditors, "state.png"), PropertyType(typeof(System.Enum)), HasPropertyItems, ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        StateEditor,
        /// <summary>
        /// Month/Year and Year editors both store a full System.DateTime, and unlike their
        /// neighbours they list all four editions.
        /// </summary>
        [Description("Month/Year Editor"), PropertyCategory(EditorCategory.DateTime, "monthyear.png"), PropertyType(typeof(System.DateTime)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        MonthYearDateEditor,
        [Description("Year Editor"), PropertyCategory(EditorCategory.DateTime, "year.png"), PropertyType(typeof(System.DateTime)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional, SoftwareNameType.Express)]
        YearDateEditor,
        [Description("Directory Editor"), PropertyCategory(EditorCategory.TextEditors, "directory.png"), PropertyType(typeof(System.String)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        DirectoryEditor,
        [Description("Browser Editor"), PropertyCategory(EditorCategory.TextEditors, "browser.png"), PropertyType(typeof(System.String)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        BrowserEditor,
        [Description("IP Editor"), PropertyCategory(EditorCategory.TextEditors, "ipaddress.png"), PropertyType(typeof(System.String)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        IPEditor,
        [Description("File Path Editor"), PropertyCategory(EditorCategory.TextEditors, "filepath.png"), PropertyType(typeof(System.String)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Professional)]
        FilePathEditor,
        /// <summary>
        /// This is the last member. It lists Personal but not Express, the same editions as the
        /// HTML, Address, Phone and Photo editors.
        /// </summary>
        [Description("Code Editor"), PropertyCategory(EditorCategory.TextEditors, "code.png"), PropertyType(typeof(System.String)), ComponentAccess(SoftwareNameType.Expert, SoftwareNameType.Personal, SoftwareNameType.Professional)]
        CodeEditor,
    }
}
