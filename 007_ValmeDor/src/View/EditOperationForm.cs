/*
 * Edits one operation through a dialog whose editors are two-way bound to an
 * EditOperationViewModel and its Operation. Picking an object rebuilds the function categories,
 * sets the field-name keywords, and shows or hides the sub-type picker. Two Scintilla editors hold
 * the labor and condition formulas. Each edit revalidates the formula through the view model,
 * whose error strings feed the red labels and decide whether OK may save. Both editors share
 * autocompletion, brace highlighting, styling and insertion of functions double-clicked in the
 * list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValmeDor.Calc.Entities;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using ScintillaNET;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using ValmeDor.Calc.Enums;

namespace ValmeDor.View
{
    public partial class EditOperationForm : XtraForm
    {
        /// <summary>
        /// The editor that double-clicked functions are inserted into. It starts as the labor
        /// editor and then follows whichever Scintilla editor last got focus.
        /// </summary>
        Scintilla _activeScintilla;
        /// <summary>
        /// Fields of the selected object, minus ID, TypeID and Name, or null when the object has
        /// none. CharAdded reads it for autocompletion candidates, so it must be refreshed whenever
        /// the object changes.
        /// </summary>
        public FieldsList Fields;
        /// <summary>
        /// Set to true only on the OK path, after SaveChanges succeeds. Cancel or closing the
        /// window leaves it false.
        /// </summary>
        public bool OperationChanged { get; set; }

        public EditOperationForm(EditOperationViewModel editFormulaViewModel)
        {
            // Every line below uses the designer-created controls, so this must run first.
            InitializeComponent();

            MouseWheelRedirector.Attach(functionListBox);

            _activeScintilla = scintillaLabor;

            // With OnPropertyChanged, each control pushes its value into the view model on every
            // change, not only on leaving the control. The error labels simply show whatever error
            // string the validators set.
            laborFormulaErrorLabel.DataBindings.Add(nameof(LabelControl.Text), editFormulaViewModel, nameof(editFormulaViewModel.LaborFormulaError), true, DataSourceUpdateMode.OnPropertyChanged);
            conditionFormulaErrorLabel.DataBindings.Add(nameof(LabelControl.Text), editFormulaViewModel, nameof(editFormulaViewModel.ConditionFormulaError), true, DataSourceUpdateMode.OnPropertyChanged);
            categoryEditor.DataBindings.Add(nameof(TextEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.Category), true, DataSourceUpdateMode.OnPropertyChanged);
            descriptionEditor.DataBindings.Add(nameof(TextEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.Description), true, DataSourceUpdateMode.OnPropertyChanged);
            minValueEdit.DataBindings.Add(nameof(TextEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.MinimumValue), true, DataSourceUpdateMode.OnPropertyChanged);
            laborRateFactorEdit.DataBindings.Add(nameof(TextEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.LaborRateFactor), true, DataSourceUpdateMode.OnPropertyChanged);

            codeEdit.DataBindings.Add(nameof(TextEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.Code), true, DataSourceUpdateMode.OnPropertyChanged);
            entityEditor.DataBindings.Add(nameof(ComboBoxEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.Entity), true, DataSourceUpdateMode.OnPropertyChanged);
            
            formulaResultEdit.DataBindings.Add(nameof(ComboBoxEdit.EditValue), editFormulaViewModel.Operation, nameof(OperationViewModel.ResultTypeString), true, DataSourceUpdateMode.OnPropertyChanged);

            // nameof(Text) yields "Text", which is also the Scintilla property name, so the
            // formula text binds to LaborFormula and ConditionFormula.
            scintillaLabor.DataBindings.Add(nameof(Text), editFormulaViewModel.Operation, nameof(OperationViewModel.LaborFormula), true, DataSourceUpdateMode.OnPropertyChanged);
            scintillaCondition.DataBindings.Add(nameof(Text), editFormulaViewModel.Operation, nameof(OperationViewModel.ConditionFormula), true, DataSourceUpdateMode.OnPropertyChanged);

            // The objects offered depend on the shop configuration type.
            foreach (var entity in Entities.GetEntities(editFormulaViewModel.ShopConfigurationViewModel.Type))
            {
                entityEditor.Properties.Items.Add(entity);
            }

            // The result-type handler below compares the selected item with the literal "Cost", so
            // these description strings must match that literal.
            formulaResultEdit.Properties.Items.AddRange(new object[] { LaborResultType.Hours.Description(), LaborResultType.Cost.Description() });

            // Widens the popup to the editor's width, but never below 120 scaled units.
            entityTypeEditor.Popup += (sender, args) =>
            {
                var popup = entityTypeEditor.PopupWindow;
                popup.ClientSize = new System.Drawing.Size(Math.Max(entityTypeEditor.Width.ScaledLength(), 120.ScaledLength()), popup.ClientSize.Height);
            };

            scintillaLabor.GotFocus += (sender, args) => _activeScintilla = scintillaLabor;
            scintillaCondition.GotFocus += (sender, args) => _activeScintilla = scintillaCondition;

            // With "Cost" selected, the label reads "Cost formula [" plus the currency short name
            // plus "]". The labor rate factor is then disabled. Any other value shows "Labor
            // formula [hours]". An edit value of "Hours" turns the minimum label into "Minimum
            // hours".
            formulaResultEdit.EditValueChanged += (sender, args) =>
            {
                laborFormulaLabel.Text = (string)formulaResultEdit.SelectedItem == "Cost"
                    ? "Cost formula [" + editFormulaViewModel.ShopConfigurationViewModel.FormulaCurrency.ShortName + "]"
                    : "Labor formula [hours]";

                minValueLabel.Text = "Minimum " + formulaResultEdit.EditValue?.ToString().ToLower();

                laborRateFactorEdit.Enabled = ((string)formulaResultEdit.SelectedItem != "Cost");
                laborRateFactorLbl.Enabled = laborRateFactorEdit.Enabled;
            };

            // Rebuilds everything that depends on the object. It updates the view model, refills
            // the categories, sets keyword set 0 to the field names, selects the first category
            // and function, then re-binds or hides the sub-type picker.
            entityEditor.EditValueChanged += (sender, args) => 
            {
                var entity = entityEditor.EditValue as Entity;
                editFormulaViewModel.SetEntity(entity);
                
                categoryListBox.Items.Clear();

                Fields = FormulaEditorViewModel.GetFieldList(entity, editFormulaViewModel.ShopConfigurationViewModel);

                if (Fields != null)
                {
                    Fields.RemoveAll(x => x.Name == "ID" || x.Name == "TypeID" || x.Name == "Name");
                    // The category items are the lists themselves, which replaces the designer's
                    // placeholder strings. The selection handler casts the selected item to
                    // List<FunctionViewModel>, and any item that is not one yields null there.
                    categoryListBox.Items.AddRange(new object[] { Fields, FormulaEditorViewModel.MathFunctions, FormulaEditorViewModel.LogicFunctions, FormulaEditorViewModel.LookupAndReferenceFunctions });                    

                    var keywords = string.Join(" ", Fields.Select(x => x.Name).ToArray());
                    scintillaLabor.SetKeywords(0, keywords);
                    scintillaCondition.SetKeywords(0, keywords);
                }
                else categoryListBox.Items.AddRange(new object[] { FormulaEditorViewModel.MathFunctions, FormulaEditorViewModel.LogicFunctions, FormulaEditorViewModel.LookupAndReferenceFunctions }); 

                // Clearing the functions first and then selecting category 0 fires
                // SelectedValueChanged, which refills the function list. Only after that does
                // selecting function 0 show a description.
                functionListBox.Items.Clear();

                categoryListBox.SelectedIndex = 0;
                functionListBox.SelectedIndex = 0;

                // Must come before SetupActivityTypeEditor. WinForms rejects a second binding on
                // the same EditValue property when the user picks another object.
                entityTypeEditor.DataBindings.Clear();

                entityTypeEditor.Properties.DropDownRows = 20;

                // Looks for an ISubTypeEntity<T> interface on the object's runtime type and takes
                // T as the flags enum for the picker. A null object or no such interface gives
                // null, which hides the picker.
                var interfaceType = entity?.GetType().GetInterfaces().FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(ISubTypeEntity<>))?.GetGenericArguments()[0];

                if (interfaceType != null)
                {
                    SetupActivityTypeEditor(entity, interfaceType);
                    return;
                }

                entityTypeEditor.Visible = false;
            };
            
            okBtn.Click += (sender, args) =>
            {
                // The labor error is checked before the condition error, so only the first error
                // found is shown. Either error keeps the dialog open and unsaved.
                if (editFormulaViewModel.LaborFormulaError != null)
                {
                    MessageBoxService.ShowWarning(editFormulaViewModel.LaborFormulaError, this);
                    return;
                }
                if (editFormulaViewModel.ConditionFormulaError != null)
                {
                    MessageBoxService.ShowWarning(editFormulaViewModel.ConditionFormulaError, this);
                    return;
                }

                editFormulaViewModel.SaveChanges();
                OperationChanged = true;
                this.Close();
            };

            cancelBtn.Click += (sender, args) => this.Close();
            // Every keystroke revalidates. The view model's error properties then flow back to the
            // bound red labels.
            scintillaLabor.TextChanged += (sender, args) => editFormulaViewModel.ValidateLaborFormula(scintillaLabor.Text);
            scintillaCondition.TextChanged += (sender, args) => editFormulaViewModel.ValidateConditionFormula(scintillaCondition.Text);

            categoryListBox.SelectedValueChanged += (sender, args) =>
            {
                functionListBox.Items.Clear();
                // Functions are listed sorted by Name. A category that is not a function list
                // leaves the list empty.
                functionListBox.Items.AddRange((categoryListBox.SelectedItem as List<FunctionViewModel>)?.OrderBy(x => x.Name).ToArray());
            };

            functionListBox.SelectedValueChanged += (sender, args) =>
            {
                var function = functionListBox.SelectedItem as FunctionViewModel;
                // A null selection still yields "\n\n", because string concatenation treats null
                // as empty.
                descriptionLabel.Text = function?.Description + "\n\n" + function?.ParameterDetails;
                // With no unit text only the syntax is shown. Otherwise it becomes syntax + " [" +
                // unit + "]".
                if (function?.UomText == null)
                {
                    syntaxLabel.Text = function?.Syntax;
                    return;
                }
                syntaxLabel.Text = function?.Syntax + " [" + function.UomText + "]";
            };
            functionListBox.DoubleClick += (sender, args) =>
            {
                var function = functionListBox.SelectedItem as FunctionViewModel;
                if (function == null)
                    return;

                // Inserts the name at SelectionStart by rewriting the whole text, so any selected
                // text stays in place. The caret is then put back at the start of the inserted
                // name.
                var position = _activeScintilla.SelectionStart;
                _activeScintilla.Text = _activeScintilla.Text.Insert(_activeScintilla.SelectionStart, function.Name);
                _activeScintilla.SelectionStart = position;
            };

            // Each editor keeps its own last caret position in a captured local. Brace
            // highlighting is then recomputed only when that editor's caret actually moves.
            var lastCaretPosLabor = 0;
            var lastCaretPosCondition = 0;

            scintillaLabor.UpdateUI += (sender, args) => { lastCaretPosLabor = LastCaretPos(lastCaretPosLabor, scintillaLabor); };
            scintillaCondition.UpdateUI += (sender, args) => { lastCaretPosCondition = LastCaretPos(lastCaretPosCondition, scintillaCondition); };

            scintillaLabor.CharAdded += (sender, args) => { CharAdded(editFormulaViewModel, scintillaLabor); };
            scintillaCondition.CharAdded += (sender, args) => { CharAdded(editFormulaViewModel, scintillaCondition); };

            SetScintillaStyle(scintillaLabor);
            SetScintillaStyle(scintillaCondition);

            // Function names go into keyword set 1 (style Word2) and field names into set 0 (style
            // Word). Each name is cut at '(', so "ABS(number)" registers as "ABS".
            var keyword0 = new List<FunctionViewModel>();

            keyword0.AddRange(FormulaEditorViewModel.MathFunctions);
            keyword0.AddRange(FormulaEditorViewModel.LogicFunctions);
            keyword0.AddRange(FormulaEditorViewModel.LookupAndReferenceFunctions);

            var keywordString = string.Join(" ",keyword0.Select(x => x.Name.Split('(')[0]).ToArray());

            scintillaLabor.SetKeywords(1, keywordString);
            scintillaCondition.SetKeywords(1, keywordString);
        }

        /// <summary>
        /// Shows autocompletion for the word being typed. WordStartPosition with true finds where
        /// the current word begins. With the caret at 7 and the word starting at 4, the three
        /// characters text[4..7] form the prefix. Function and field names that start with that
        /// prefix (case-sensitive) are cut at '(' and passed as a space-separated list, with
        /// lenEntered telling Scintilla how many characters to replace.
        /// </summary>
        void CharAdded(EditOperationViewModel editFormulaViewModel, Scintilla scintilla)
        {
            var position = scintilla.CurrentPosition;
            var wordStartPos = scintilla.WordStartPosition(position, true);

            var lenEntered = position - wordStartPos;

            if (lenEntered > 0)
            {
                var fl = new List<string>();

                fl.AddRange(FormulaEditorViewModel.MathFunctions.Select(x => x.Name));
                fl.AddRange(FormulaEditorViewModel.LogicFunctions.Select(x => x.Name));
                fl.AddRange(FormulaEditorViewModel.LookupAndReferenceFunctions.Select(x => x.Name));
                if (Fields != null) { fl.AddRange(Fields.Select(x => x.Name)); };
                fl.RemoveAll(x => !x.StartsWith(scintilla.Text.Substring(wordStartPos, lenEntered)));

                scintilla.AutoCShow(lenEntered, string.Join(" ", fl.Distinct().Select(x => x.Split('(')[0]).ToArray()));
            }
        }

        /// <summary>
        /// SetFlags fills the checked items from the enum type found on the object. EditValue is
        /// bound to the object's Types property. When the bound value converts to 0, meaning no
        /// flag is set, every type is checked.
        /// </summary>
        private void SetupActivityTypeEditor(Entity entity, Type enumType)
        {
            entityTypeEditor.Visible = true;
            entityTypeEditor.Properties.SetFlags(enumType);

            entityTypeEditor.DataBindings.Add(nameof(CheckedComboBoxEdit.EditValue), entity, "Types", true, DataSourceUpdateMode.OnPropertyChanged);
            entityTypeEditor.Properties.NullText = $"Select {entityEditor.EditValue} Types";
            entityTypeEditor.Properties.NullValuePrompt = $"Select {entityEditor.EditValue} Types";

            if (Convert.ToInt32(entityTypeEditor.EditValue) == 0)
                entityTypeEditor.CheckAll();
        }

        /// <summary>
        /// Returns the caret position so the caller can store it for the next UpdateUI. The
        /// character left of the caret wins over the one under it. For "SUM(a)" with the caret at
        /// 4, position 3 holds '(', which matches 5. A brace with no match gets the bad-brace
        /// style.
        /// </summary>
        int LastCaretPos(int lastCaretPos, Scintilla scintilla)
        {
            // Has the caret changed position?
            var caretPos = scintilla.CurrentPosition;
            if (lastCaretPos != caretPos)
            {
                lastCaretPos = caretPos;
                var bracePos1 = -1;
                var bracePos2 = -1;

                // Is there a brace to the left or right?
                if (caretPos > 0 && IsBrace(scintilla.GetCharAt(caretPos - 1)))
                    bracePos1 = (caretPos - 1);
                else if (IsBrace(scintilla.GetCharAt(caretPos)))
                    bracePos1 = caretPos;

                if (bracePos1 >= 0)
                {
                    // Find the matching brace
                    bracePos2 = scintilla.BraceMatch(bracePos1);
                    if (bracePos2 == Scintilla.InvalidPosition)
                    {
                        scintilla.BraceBadLight(bracePos1);
                        scintilla.HighlightGuide = 0;
                    }
                    else
                    {
                        scintilla.BraceHighlight(bracePos1, bracePos2);
                        scintilla.HighlightGuide = scintilla.GetColumn(bracePos1);
                    }
                }
                else
                {
                    // Turn off brace matching
                    scintilla.BraceHighlight(Scintilla.InvalidPosition, Scintilla.InvalidPosition);
                    scintilla.HighlightGuide = 0;
                }
            }

            return lastCaretPos;
        }

        /// <summary>
        /// StyleClearAll copies the default style to every style, so the default must be set before
        /// it and the lexer colors after it. Any token left uncolored below, such as an identifier
        /// in neither keyword list, stays red.
        /// </summary>
        void SetScintillaStyle(Scintilla scintillaControl)
        {
            // Configure the default style
            scintillaControl.StyleResetDefault();
            scintillaControl.Styles[Style.Default].Font = "Consolas";
            scintillaControl.Styles[Style.Default].Size = 10;
            scintillaControl.Styles[Style.Default].ForeColor = Color.Red;
            scintillaControl.StyleClearAll();

            // Configure the CPP (C#) lexer styles
            scintillaControl.IndentationGuides = IndentView.LookBoth;
            scintillaControl.Styles[Style.BraceLight].ForeColor = Color.DarkViolet;
            scintillaControl.Styles[Style.BraceLight].Bold = true;
            scintillaControl.Styles[Style.BraceBad].ForeColor = Color.Red;
            scintillaControl.Styles[Style.Cpp.Word].ForeColor = Color.FromArgb(43, 145, 175);
            scintillaControl.Styles[Style.Cpp.Word2].ForeColor = Color.Blue;
            scintillaControl.Styles[Style.Cpp.Number].ForeColor = Color.FromArgb(60, 60, 60); ;
            scintillaControl.Styles[Style.Cpp.Operator].ForeColor = Color.FromArgb(60, 60, 60); ;
            scintillaControl.Styles[Style.Cpp.String].ForeColor = Color.FromArgb(60, 60, 60); ;
            scintillaControl.Styles[Style.Cpp.Character].ForeColor = Color.FromArgb(60, 60, 60); ;

            scintillaControl.Lexer = Lexer.Cpp;
        }

        /// <summary>
        /// Only parentheses count as braces for highlighting.
        /// </summary>
        static bool IsBrace(int c)
        {
            switch (c)
            {
                case '(':
                case ')':
                    return true;
            }

            return false;
        }
    }
}
