/*
 * User control for writing a calculation expression. It shows a rich-text box, a category list, a
 * function list and a read-only description. Picking a category fills the function list, picking a
 * function shows its description, and double-clicking a function inserts its name at the caret.
 * Math and text function names and descriptions come from the CalculationFactory enums. The
 * "Property Editors" category lists the properties of the assigned Calculation's BO, so
 * Calculation must be set before that category gives any results. The whole expression is read and
 * written as an RTF string through CalcExpression.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;
using TXTextControl;
using BOProperty = QuabeRa.Builder.Core.BusinessObjects.BOProperty;

namespace QuabeRa.Builder.Core.PropertyEditor
{
     public partial class uiCalcExpression : DevExpress.XtraEditors.XtraUserControl
     {
          /// <summary>
          /// These strings must match the case labels in SetDescription and SetFunctions character
          /// for character. Renaming a category means changing both places.
          /// </summary>
          private const string MathCategory = "Math Functions";
          private const string TextCategory = "Text Functions";
          private const string ObjectCategory = "Property Editors";
          #region Fields

          /// <summary>
          /// Set by CalculationExpressionEditor when it creates the control. Null means the
          /// property category shows nothing.
          /// </summary>
          private Calculation _calculation = null;
          #endregion

          #region Constructor

          /// <summary>
          /// Default constructor for the object.
          /// </summary>
          public uiCalcExpression()
          {
               InitializeComponent();

               lstFunctions.Margin = new Padding(30, 30, 30, 30);
               lstCategories.Padding = new Padding(30, 30, 30, 30);
               txtDescription.Padding = new Padding(10, 10, 10, 10);
               // The function list starts filled with math functions, which matches the first
               // category.
               SetCategories();
               SetMathFunctions();
               // Handlers are attached after the lists are filled, so the initial filling runs
               // none of them.
               lstCategories.SelectedIndexChanged +=
                    new EventHandler(lstCategories_SelectedIndexChanged);
               lstFunctions.SelectedIndexChanged +=
                    new EventHandler(lstFunctions_SelectedIndexChanged);
               lstFunctions.DoubleClick += new EventHandler(lstFunctions_DoubleClick);
          }

          #endregion

          #region Properties

          public Calculation Calculation
          {
               get { return _calculation; }
               set { _calculation = value; }
          }

          public string CalcExpression
          {
               get
               {
                    string text = "";
                    // The entire control content is saved as one RTF string, formatting included.
                    txCalculation.Save(out text, StringStreamType.RichTextFormat);
                    return text;
               }
               set
               {
                    // A null or empty value is ignored, so setting "" leaves the existing text in
                    // place and does not clear it.
                    if (!string.IsNullOrEmpty(value))
                         txCalculation.Load(value, StringStreamType.RichTextFormat);
               }
          }

          #endregion

          #region Events

          private void lstFunctions_DoubleClick(object sender, EventArgs e)
          {
               // The item text is inserted as plain text at the current selection, replacing any
               // selected text.
               if (lstFunctions.SelectedItem != null)
                    LoadText(lstFunctions.SelectedItem.ToString());
          }

          private void lstFunctions_SelectedIndexChanged(object sender, EventArgs e)
          {
               if (lstFunctions.SelectedItem != null)
                    SetDescription();

          }

          private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
          {
               // Changing the category rebuilds the function list.
               if (lstCategories.SelectedItem != null)
                    SetFunctions();
          }
        #endregion
          #region Methods

          private void SetCategories()
          {
               lstCategories.Items.Add(MathCategory);
               lstCategories.Items.Add(TextCategory);
               lstCategories.Items.Add(ObjectCategory);
          }

          private void SetDescription()
          {
               // Cleared first, so a name with no match leaves the description empty.
               txtDescription.Text = "";
               switch (lstCategories.SelectedItem.ToString())
               {
                    case "Math Functions":
                         SetMathDescription();
                         break;
                    case "Text Functions":
                         SetTextDescription();
                         break;
                    case "Property Editors":
                         SetObjectDescription();
                         break;
               }
          }

          private void SetFunctions()
          {
               lstFunctions.Items.Clear();
               // The switch runs on the selected category name, and an unmatched category leaves
               // the list empty after the Clear above.
               switch ((string)lstCategories.SelectedValue)
               {
                    case "Math Functions":
                         SetMathFunctions();
                         break;
                    case "Text Functions":
                         SetTextFunctions();
                         break;
                    case "Property Editors":
                         SetObjects();
                         break;
               }

          }

          private void LoadText(string text)
          {
               if (!string.IsNullOrEmpty(text))
                    this.txCalculation.Selection.Load(text, StringStreamType.PlainText);
          }

          private void SetMathFunctions()
          {
               // One list entry for each enum value, shown by its display name.
               foreach (CalculationFactory.MathFunctions func in Enum.GetValues(typeof(CalculationFactory.MathFunctions)))
               {
                    lstFunctions.Items.Add(CalculationFactory.GetName(func));
               }
          }

          private void SetTextFunctions()
          {
               foreach (CalculationFactory.TextFunctions func in Enum.GetValues(typeof(CalculationFactory.TextFunctions)))
               {
                    lstFunctions.Items.Add(CalculationFactory.GetName(func));
               }
          }

          private void SetObjects()
          {
               // With no Calculation the list stays empty, because SetFunctions has already
               // cleared it.
               if (Calculation == null) return;
               foreach (BOProperty property in Calculation.BO.BOProperties)
               {
                    // Spaces are removed, so "Unit Price" is listed as "UnitPrice".
                    // SetObjectDescription compares names in the same stripped form.
                    lstFunctions.Items.Add(property.PropertyName.Replace(" ", ""));
               }

          }

          /// <summary>
          /// Linear search of the enum values by display name. The first match sets the description
          /// and stops the loop.
          /// </summary>
          private void SetMathDescription()
          {
               foreach (CalculationFactory.MathFunctions func in Enum.GetValues(typeof(CalculationFactory.MathFunctions)))
               {
                    if (lstFunctions.SelectedItem.ToString() == CalculationFactory.GetName(func))
                    {
                         this.txtDescription.Text = CalculationFactory.GetDescription(func);
                         return;
                    }
               }
          }

          private void SetTextDescription()
          {
               foreach (CalculationFactory.TextFunctions func in Enum.GetValues(typeof(CalculationFactory.TextFunctions)))
               {
                    if (lstFunctions.SelectedItem.ToString() == CalculationFactory.GetName(func))
                    {
                         this.txtDescription.Text = CalculationFactory.GetDescription(func);
                         return;
                    }
               }
          }

          private void SetObjectDescription()
          {
               if (Calculation == null) return;
               foreach (BOProperty property in Calculation.BO.BOProperties)
               {
                    // For example, the selected "UnitPrice" matches the property named "Unit
                    // Price", because spaces are stripped before comparing.
                    if (property.PropertyName.Replace(" ", "") == lstFunctions.SelectedItem.ToString())
                    {
                         // The text names the editor type that PropertyEditorFactory maps the
                         // property's PropertyEditor setting to.
                         this.txtDescription.Text = string.Format("The current selected editor is a type of {0}.", PropertyEditorFactory.GetEditorType(property.PropertyEditor));
                         return;
                    }
               }

          }

          #endregion
     }
}
