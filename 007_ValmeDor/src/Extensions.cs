using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Serialization;
using ValmeDor.Units;
using ValmeDor.ViewModels;

namespace ValmeDor
{
    /// <summary>
    /// Extension methods the program's view models and views share.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// A deep copy, made by writing the object as the project files do and reading it back as
        /// its own type (T may be an abstract base).
        /// </summary>
        public static T Clone<T>(this T source)
        {
            if (source == null)
                return default(T);

            using (var writer = new StringWriter())
            {
                JsonTransformer.Serialize(writer, source);
                using (var reader = new JsonTextReader(new StringReader(writer.ToString())))
                    return (T)JsonTransformer.jsonSerializer.Deserialize(reader, source.GetType());
            }
        }

        /// <summary>Replaces the list's items with the given ones.</summary>
        public static void ReplaceList<T>(this IList<T> list, IEnumerable<T> items)
        {
            var newItems = items.ToList();
            list.Clear();
            foreach (var item in newItems)
                list.Add(item);
        }

        public static void AddRange<T>(this BindingList<T> list, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
                list.Add(item);
        }

        /// <summary>Removes the items that match; returns how many were removed.</summary>
        public static int RemoveAll<T>(this BindingList<T> list, Func<T, bool> match)
        {
            var removed = list.Where(match).ToList();
            foreach (var item in removed)
                list.Remove(item);
            return removed.Count;
        }

        public static void SetUomSystem<T>(this IEnumerable<T> items, UnitConversionArgs args) where T : MeasurableViewModel
        {
            foreach (var item in items.ToList())
                item?.SetUomSystem(args);
        }

        /// <summary>
        /// Gives each item added to the list the project's units (without converting the values it
        /// was made with).
        /// </summary>
        public static void InitializeUomsWhenItemsAreAdded<T>(this BindingList<T> list) where T : MeasurableViewModel
        {
            list.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && IocContainer.Project != null)
                    list[e.NewIndex]?.SetUomSystem(new UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency, false));
            };
        }

        /// <summary>
        /// Relays every item's InputRevised to the parent, for the items in the list and those
        /// added later, so an edit in a row counts as an edit of the parent.
        /// </summary>
        public static void ChainInputRevisedEvents<T>(this BindingList<T> list, InputViewModel parent) where T : InputViewModel
        {
            void Relay(object sender, EventArgs e) => parent.InvokeInputRevised();
            foreach (var item in list)
                if (item != null) item.InputRevised += Relay;
            list.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && list[e.NewIndex] != null)
                {
                    list[e.NewIndex].InputRevised -= Relay;
                    list[e.NewIndex].InputRevised += Relay;
                    parent.InvokeInputRevised();
                }
                else if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    parent.InvokeInputRevised();
                }
            };
        }

        public static double? Round(this double? value, int decimals) => OptimizerMath.Round(value, decimals);

        /// <summary>The value rounded to the decimals, as text; empty for no value.</summary>
        public static string RndS(this double? value, int decimals) => OptimizerMath.Rnd(value, decimals)?.ToString() ?? "";

        /// <summary>The value to three significant figures.</summary>
        public static double? Sf3(this double value) => OptimizerMath.Sf3(value);

        /// <summary>
        /// Shows the control only while the data source's property equals the value (compared as
        /// text), and keeps it so as the property changes.
        /// </summary>
        public static void BindVisible(this Control control, INotifyPropertyChanged dataSource, string propertyName, string visibleValue)
        {
            var property = dataSource.GetType().GetProperty(propertyName);
            void Update() => control.Visible = Convert.ToString(property?.GetValue(dataSource)) == visibleValue;
            Update();
            dataSource.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == propertyName) Update();
            };
        }

        /// <summary>Shows the form as a dialog owned by the given window (the control's form), centred on it.</summary>
        public static DialogResult ShowDialogInParent(this Form form, IWin32Window owner)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            return form.ShowDialog(owner);
        }

        /// <summary>Capitalizes each word ("weld neck flange" gives "Weld Neck Flange"); words in capitals stay as they are.</summary>
        public static string ToTitleCase(this string value) =>
            value == null ? null : System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value);

        public static double? Sf3(this double? value) => OptimizerMath.Sf3(value);

        /// <summary>Binds the editor's value to the data source's member, updated as it changes.</summary>
        public static void BindEditor(this BaseEdit edit, object dataSource, string dataMember)
        {
            edit.DataBindings.Add(nameof(BaseEdit.EditValue), dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public static void AddWithDockStyleFill(this Control.ControlCollection controls, Control control)
        {
            control.Dock = DockStyle.Fill;
            controls.Add(control);
            control.BringToFront();
        }

        public static void ClearAndDispose(this Control.ControlCollection controls)
        {
            var children = controls.Cast<Control>().ToList();
            controls.Clear();
            foreach (var child in children)
                child.Dispose();
        }

        public static void SuspendDrawing(this Control control) => control.SuspendLayout();

        public static void ResumeDrawing(this Control control)
        {
            control.ResumeLayout();
            control.Invalidate(true);
        }

        /// <summary>
        /// Stacks the controls top to bottom in the panel; measurable editors get the editor
        /// offset and, when given, the width.
        /// </summary>
        public static void AddControlStack(this Control panel, Control[] controls, int editorOffset, int? editorWidth)
        {
            foreach (var control in Enumerable.Reverse(controls))
            {
                if (control is IMeasurableEditor editor)
                {
                    editor.EditorOffset = editorOffset;
                    if (editorWidth.HasValue)
                        editor.EditorWidth = editorWidth.Value;
                }
                control.Dock = DockStyle.Top;
                panel.Controls.Add(control);
            }
        }

        /// <summary>Runs the action now and whenever the item's value changes.</summary>
        public static void ExecuteOnEditValueChanged(this BarEditItem item, Action action)
        {
            action();
            item.EditValueChanged += (s, e) => action();
        }

        public static void RedirectMouseWheel(this GridControl grid) => MouseWheelRedirector.Attach(grid);

        /// <summary>The length, laid out at 96 DPI, at the screen's DPI.</summary>
        public static int ScaledLength(this int length) => MyDpiHelper.ScaledLength(length);

        /// <summary>
        /// The object's values by their paths ("Exchangers[0].Tubes.Length"); nested objects and
        /// arrays are walked through when flattenNested is true.
        /// </summary>
        public static IDictionary<string, object> Flatten(this JObject jObject, bool flattenNested)
        {
            var values = new Dictionary<string, object>();
            IEnumerable<JToken> tokens = flattenNested ? jObject.Descendants().Where(t => !t.HasValues) : jObject.Properties().Select(p => p.Value);
            foreach (var token in tokens)
            {
                if (token is JValue value)
                    values[token.Path] = value.Value;
                else if (!flattenNested)
                    values[token.Path] = token;
            }
            return values;
        }

        /// <summary>Adds an item for each member of the enum, shown by its description.</summary>
        public static void AddEnum<T>(this ImageComboBoxItemCollection items) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues(typeof(T)))
                items.Add(new ImageComboBoxItem(((Enum)(object)value).Description() ?? value.ToString(), value));
        }

        public static void AddEnum<T>(this RepositoryItemImageComboBox properties) where T : struct, Enum => properties.Items.AddEnum<T>();

        /// <summary>Adds an item for each value of the enum type, described by its Description.</summary>
        public static void AddEnum(this RepositoryItemImageComboBox properties, Type enumType)
        {
            foreach (Enum value in Enum.GetValues(enumType))
                properties.Items.Add(new ImageComboBoxItem(value.Description(), value));
        }
    }
}
