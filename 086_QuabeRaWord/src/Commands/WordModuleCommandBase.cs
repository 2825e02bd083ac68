/*
 * Abstract base that binds a command to an IDocumentViewModel; the open, save, edit, delete,
 * close, capture and variable commands derive from it.
 */
using DevExpress.Mvvm;
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public abstract class WordModuleCommandBase : CommandControl<IDocumentViewModel>
    {
        public WordModuleCommandBase(IDocumentViewModel source) : base(source)
        {

        }


    }
}
