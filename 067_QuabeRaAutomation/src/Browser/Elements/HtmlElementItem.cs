/*
 * Wraps one Playwright locator and exposes its checks and actions, each as an async method with a
 * blocking twin that waits on it through Wait or Result. No lookup happens here: LocatorService
 * and FrameItem build the locator, and Playwright resolves it only when an action runs. An element
 * that cannot be found therefore makes that action fail, not the constructor. Because the blocking
 * forms wait on the task, a failure reaches their caller wrapped in an AggregateException.
 */
using Microsoft.Playwright;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace QuabeRa.Automation.Browser.Elements
{
    public class HtmlElementItem
    {
        /// <summary>
        /// Set by the constructors and used by every method; protected so derived classes act on
        /// the same element.
        /// </summary>
        protected ILocator locator;
        public List<string> Values { get; set; }

        public HtmlElementItem(ILocator elementLocator)
        {
            locator = elementLocator;
        }

        /// <summary>
        /// Lets a derived class wrap the element an existing item points at; both then act through
        /// the same locator.
        /// </summary>
        protected HtmlElementItem(HtmlElementItem element)
            : this(element.locator)
        {
        }

        #region Bool Methods

        /// <summary>
        /// Reads the state at the moment of the call without waiting; a locator that matches
        /// nothing gives false here and true from IsHidden.
        /// </summary>
        public bool IsVisible()
        {
            return IsVisibleAsync().Result;
        }

        public async Task<bool> IsVisibleAsync()
        {
            return await locator.IsVisibleAsync();
        }

        public bool IsHidden()
        {
            return IsHiddenAsync().Result;
        }

        public async Task<bool> IsHiddenAsync()
        {
            return await locator.IsHiddenAsync();
        }

        public bool IsEnabled()
        {
            return IsEnabledAsync().Result;
        }

        public async Task<bool> IsEnabledAsync()
        {
            return await locator.IsEnabledAsync();
        }

        public bool IsDisabled()
        {
            return IsDisabledAsync().Result;
        }

        public async Task<bool> IsDisabledAsync()
        {
            return await locator.IsDisabledAsync();
        }

        /// <summary>
        /// Playwright counts an element as editable when it is enabled and not read-only.
        /// </summary>
        public bool IsEditable()
        {
            return IsEditableAsync().Result;
        }

        public async Task<bool> IsEditableAsync()
        {
            return await locator.IsEditableAsync();
        }

        #endregion Bool Methods

        #region Text Methods

        public void SetText(string value)
        {
            SetTextAsync(value).Wait();
        }

        /// <summary>
        /// FillAsync replaces the field's whole value rather than appending to it; an empty string
        /// clears the field.
        /// </summary>
        public async Task SetTextAsync(string value)
        {
            await locator.FillAsync(value);
        }

        public string GetHtml()
        {
            Task<string> task = GetHtmlAsync();
            return task.Result;
        }

        /// <summary>
        /// Returns the inner HTML, so the element's own opening and closing tags are not part of
        /// the result.
        /// </summary>
        public async Task<string> GetHtmlAsync()
        {
            return await locator.InnerHTMLAsync();
        }

        public string GetText()
        {
            Task<string> task = GetTextAsync();
            return task.Result;
        }

        /// <summary>
        /// Text content includes the text of hidden descendants, and the declared result can be
        /// null.
        /// </summary>
        public async Task<string> GetTextAsync()
        {
            return await locator.TextContentAsync();
        }

        public void SetAttributeValue(string attribute, string value)
        {
            // Runs the same script as the async method and waits for it, so a script failure surfaces here.
            locator.EvaluateAsync("(element, args) => element.setAttribute(args[0], args[1])", new[] { attribute, value }).Wait();
        }

        public async void SetAttributeValueAsync(string attribute, string value)
        {
            // The name and value travel as one string array that the script reads as args[0] and
            // args[1]; for example ("data-id", "7") sets data-id="7".
            string js = "(element, args) => element.setAttribute(args[0], args[1])";
            await locator.EvaluateAsync(js, new[] { attribute, value });
        }

        public string GetAttributeValue(string attribute)
        {
            Task<string> task = GetAttributeValueAsync(attribute);
            return task.Result;
        }

        /// <summary>
        /// Gives null when the element has no attribute with that name.
        /// </summary>
        public async Task<string> GetAttributeValueAsync(string attribute)
        {
            return await locator.GetAttributeAsync(attribute);
        }

        #endregion Text Methods

        #region Input Methods

        public void TypeText(string value, bool useDelay = false)
        {
            TypeTextAsync(value, useDelay).Wait();
        }

        /// <summary>
        /// Goes through FillAsync like SetTextAsync, so the value replaces what the field held.
        /// </summary>
        public async Task TypeTextAsync(string value, bool useDelay)
        {
            await locator.FillAsync(value);
        }

        public void ClearInput()
        {
            ClearInputAsync().Wait();
        }

        /// <summary>
        /// Empties the input's value.
        /// </summary>
        public async Task ClearInputAsync()
        {
            await locator.ClearAsync();
        }

        #endregion Input Methods

        #region Selector Methods

        public void SelectOption(string value, bool isLabel = false)
        {
            SelectOptionAsync(value, isLabel).Wait();
        }

        /// <summary>
        /// With isLabel the text must match an option's label. Otherwise it is passed as a plain
        /// string, which Playwright matches against option values or labels. The list of chosen
        /// values Playwright returns is discarded.
        /// </summary>
        public async Task SelectOptionAsync(string value, bool isLabel = false)
        {
            if (isLabel)
            {
                SelectOptionValue selection = new() { Label = value };
                _ = await locator.SelectOptionAsync(selection);
            }
            else
            {
                _ = await locator.SelectOptionAsync(value);
            }
        }

        public void SelectOptions(List<string> values)
        {
            SelectOptionsAsync(values).Wait();
        }

        /// <summary>
        /// Each string is matched like the plain form of SelectOptionAsync; on a select without the
        /// multiple attribute only one option ends up chosen.
        /// </summary>
        public async Task SelectOptionsAsync(List<string> values)
        {
            _ = await locator.SelectOptionAsync(values);
        }

        #endregion Selector Methods

        #region CLick Methods

        public void Click()
        {
            ClickAsync().Wait();
        }

        public async Task ClickAsync()
        {
            await locator.ClickAsync();
        }

        public void DoubleClick()
        {
            DoubleClickAsync().Wait();
        }

        public async Task DoubleClickAsync()
        {
            await locator.DblClickAsync();
        }

        public void PressKeys(string keys)
        {
            PressKeysAsync(keys).Wait();
        }

        /// <summary>
        /// Focuses this element and then presses the keys, which may be a combination such as
        /// "Control+A".
        /// </summary>
        public async Task PressKeysAsync(string keys)
        {
            await locator.PressAsync(keys);
        }

        public void PressKeyboard(string button)
        {
            PressKeyboardAsync(button).Wait();
        }

        /// <summary>
        /// Goes to the page's keyboard, so the key reaches whatever element has focus, not
        /// necessarily this one.
        /// </summary>
        public async Task PressKeyboardAsync(string button)
        {
            await locator.Page.Keyboard.PressAsync(button);
        }

        #endregion CLick Methods

        #region Check Box Methods

        public bool IsChecked()
        {
            return IsCheckedAsync().Result;
        }

        public async Task<bool> IsCheckedAsync()
        {
            return await locator.IsCheckedAsync();
        }

        public void Check()
        {
            CheckAsync().Wait();
        }

        /// <summary>
        /// Returns at once if the element is already checked.
        /// </summary>
        public async Task CheckAsync()
        {
            await locator.CheckAsync();
        }

        public void UnCheck()
        {
            UnCheckAsync().Wait();
        }

        public async Task UnCheckAsync()
        {
            await locator.UncheckAsync();
        }

        #endregion Check Box Methods

        #region Drap and Drop, File Upload, JavaScript Eval Methods

        public void DragTo(ILocator target)
        {
            DragToAsync(target).Wait();
        }

        /// <summary>
        /// Takes a raw Playwright locator, because an HtmlElementItem does not expose its own
        /// locator to outside callers.
        /// </summary>
        public async Task DragToAsync(ILocator target)
        {
            await locator.DragToAsync(target);
        }

        public void FileUpload(string filePath)
        {
            SetInputFileAsync(filePath).Wait();
        }

        /// <summary>
        /// The path names a file on the machine running the automation, which Playwright sets on a
        /// file input.
        /// </summary>
        public async Task SetInputFileAsync(string filePath)
        {
            await locator.SetInputFilesAsync(filePath);
        }

        public void InjectJavascript(string script)
        {
            InjectJavascriptAsync(script).Wait();
        }

        /// <summary>
        /// When the script is a function, Playwright passes it the element as its first argument,
        /// as in "el =&gt; el.scrollIntoView()".
        /// </summary>
        public async Task InjectJavascriptAsync(string script)
        {
            await locator.EvaluateAsync(script);
        }

        public void TriggerEvent(string eventName)
        {
            TriggerEventAsync(eventName).Wait();
        }

        /// <summary>
        /// Fires the DOM event, for example "click", directly on the element whether or not it is
        /// visible, without moving the pointer.
        /// </summary>
        public async Task TriggerEventAsync(string eventName)
        {
            await locator.DispatchEventAsync(eventName);
        }

        #endregion Drap and Drop, File Upload, JavaScript Eval Methods

        #region Screenshot Methods

        /// <summary>
        /// Writes the image to the path and drops the returned bytes.
        /// </summary>
        public void SaveScreenShot(string path)
        {
            _ = locator.ScreenshotAsync(new LocatorScreenshotOptions { Path = path }).Result;
        }

        /// <summary>
        /// Returns the task without awaiting it; the caller awaits it to learn when the file is
        /// written.
        /// </summary>
        public Task<byte[]> SaveScreenShotAsync(string path)
        {
            return locator.ScreenshotAsync(new LocatorScreenshotOptions { Path = path });
        }

        /// <summary>
        /// Returns the image bytes without writing a file.
        /// </summary>
        public byte[] GetScreenShot()
        {
            return locator.ScreenshotAsync().Result;
        }

        public Task<byte[]> GetScreenShotAsync(string path)
        {
            return locator.ScreenshotAsync();
        }

        #endregion Screenshot Methods

    }
}
