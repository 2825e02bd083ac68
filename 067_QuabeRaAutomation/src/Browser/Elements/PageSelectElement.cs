using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Playwright;

namespace QuabeRa.Automation.Browser.Elements
{
    /// <summary>
    /// A select list. Selecting by index, text or value adds to the selection of a multi-select list and replaces that
    /// of a single one; deselecting is for multi-select lists only. An index, text or value no option has fails.
    /// </summary>
    public class PageSelectElement : PageElement
    {
        /// <summary>
        /// Sets the selected state of the options that match (all of them with "all"), raises the list's input and
        /// change events, and answers how many matched.
        /// </summary>
        private const string SetSelected = @"(list, a) => {
            let matched = 0;
            for (const option of list.options) {
                if (a.by == 'all' || (a.by == 'index' ? option.index == a.key : a.by == 'text' ? option.text.trim() == a.key : option.value == a.key)) {
                    option.selected = a.selected;
                    matched++;
                }
            }
            list.dispatchEvent(new Event('input', { bubbles: true }));
            list.dispatchEvent(new Event('change', { bubbles: true }));
            return matched;
        }";

        public PageSelectElement(PageElement element)
            : base(element)
        {
        }

        private ILocator Options => locator.Locator("option");

        public bool IsMultipleSelect()
        {
            return locator.EvaluateAsync<bool>("list => list.multiple").Result;
        }

        public PageElementCollection AllOptions()
        {
            return Collect(Options);
        }

        public PageElementCollection SelectedOptions()
        {
            return Collect(locator.Locator("option:checked"));
        }

        /// <summary>The first selected option; null when none is.</summary>
        public PageElement SelectedOption()
        {
            return SelectedOptions().FirstOrDefault();
        }

        public IEnumerable<string> GetOptionsText()
        {
            return Options.AllTextContentsAsync().Result;
        }

        public IEnumerable<string> GetOptionsValue()
        {
            return Options.EvaluateAllAsync<string[]>("options => options.map(option => option.value)").Result;
        }

        public void SelectByIndex(int index) => Select("index", index, true);

        public void SelectByText(string text) => Select("text", text, true);

        public void SelectByValue(string value) => Select("value", value, true);

        public void DeselectByIndex(int index) => Select("index", index, false);

        public void DeselectByText(string text) => Select("text", text, false);

        public void DeselectByValue(string value) => Select("value", value, false);

        public void DeselectAll() => Select("all", null, false);

        private void Select(string by, object key, bool selected)
        {
            if (!selected && !IsMultipleSelect())
                throw new InvalidOperationException("Only the options of a multi-select list can be deselected.");

            int matched = locator.EvaluateAsync<int>(SetSelected, new { by, key, selected }).Result;
            if (matched == 0 && by != "all")
                throw new Exception($"No option with {by} {key} was found.");
        }
    }
}
