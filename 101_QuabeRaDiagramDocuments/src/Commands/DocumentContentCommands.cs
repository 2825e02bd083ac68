/*
 * Command classes for adding content to a document module view model.
 * DocumentContentCommandControlBase fixes the embedded image resource prefix for any control type.
 * DocumentContentCommandBase binds that base to IDocumentModuleViewModel and reports
 * HideWhenDisabled as true. AddWordDocument forwards execution to the view model's AddContent with
 * the Document content type, and ShowDocumentBase only restates HideWhenDisabled.
 */
using QuabeRa.Commands;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Commands
{
    public abstract class DocumentContentCommandControlBase<T> : CommandControl<T> where T : class
    {
        public DocumentContentCommandControlBase(T source)
            : base(source)
        {
        }
        /// <summary>
        /// Subclasses inherit this prefix unless they override it, so every command below shares
        /// the same image resource namespace.
        /// </summary>
        protected override string ImageResourcePrefix
        {
            get
            {
                return "QuabeRa.Diagram.Documents.Images";
            }
        }
    }

    public abstract class DocumentContentCommandBase : DocumentContentCommandControlBase<IDocumentModuleViewModel>
    {
        public DocumentContentCommandBase(IDocumentModuleViewModel topic)
            : base(topic)
        {
        }
        public override bool HideWhenDisabled
        {
            get
            {
                return true;
            }
        }
    }

    public class AddWordDocument : DocumentContentCommandBase
    {
        public AddWordDocument(IDocumentModuleViewModel topic)
            : base(topic)
        {
        }

        public override string ImageName
        {
            get
            {
                return "document";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Document";
            }
        }
        public override string Caption
        {
            get
            {
                return "Document";
            }
        }

        /// <summary>
        /// Always true, so the command's availability never depends on the view model's state.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            base.Control.AddContent(ContentTypeEnum.Document, false);
        }
    }

    public abstract class ShowDocumentBase : DocumentContentCommandBase
    {
        public ShowDocumentBase(IDocumentModuleViewModel topic)
            : base(topic)
        {
        }

        /// <summary>
        /// Returns the same value the base class already gives, so derived show commands see true
        /// either way.
        /// </summary>
        public override bool HideWhenDisabled
        {
            get
            {
                return true;
            }
        }
    }
}
