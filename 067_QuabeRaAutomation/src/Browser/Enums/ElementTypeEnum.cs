/*
 * Three enumerations: the kinds of element (other, table, frame), named element actions such as
 * Click or SetText, and the ways a search string is read. LocatorService.GetLocator switches on
 * the last of these.
 */
namespace QuabeRa.Automation.Browser.Enums
{
    public enum ElementTypeEnum
    { Other = 0, Table = 1, Frame = 2 }

    public enum PageElementActionEnum
    { GetTag = 0, IsVisible = 1, IsHidden = 2, IsEnabled = 3, IsDisabled = 4, IsEditable = 5, SetText = 6, GetHtml = 7, GetText = 8, SetAttributeValue = 9, GetAttributeValue = 10, TypeText = 11, ClearInput = 12, SelectOption = 13, SelectOptions = 14, Click = 15, DoubleClick = 16, PressKeys = 17, IsChecked = 18, Check = 19, UnCheck = 20, DragTo = 21, SetInputFile = 22, Evaluate = 23, TriggerEvent = 24 }

    public enum SearchTypeEnum
    { Id = 0, Name = 1, Tag = 2, Css = 3, XPath = 4, Class = 5, Text = 6, AltText = 7, Title = 8, Label = 9, ByRole = 10, PlaceHolder = 11, }
}
