using ScintillaNET;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// A formula editor: a function picked in the fields list goes in at the caret.
    /// </summary>
    public class FormulaEditor : Scintilla
    {
        public void InsertFunction(FunctionViewModel function)
        {
            var position = SelectionStart;
            Text = Text.Insert(SelectionStart, function.Name);
            SelectionStart = position;
        }
    }
}
